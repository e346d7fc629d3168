/*
 * Reads drive status through the Elmo session passed to the constructor and shows it as text, one
 * button per readout. The fault readout turns the "MF" value into descriptions. The STO readout
 * decodes "SR" and "OV[62]". Any exception replaces that box's text.
 */
using System;
using System.Windows.Forms;
using System.Text;

using AltaNix;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    
    public partial class ElmoMotorFaultForm : SingleInstanceForm
    {
        
        /// <summary>
        /// Supplied by the caller; this form only reads from it and never opens or disposes it.
        /// </summary>
        private ElmoCommSession _elmo;

        public ElmoMotorFaultForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
        }

        private void buttonReadFaultStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast keeps the bit pattern, so an int of -1 becomes 4294967295 with every
                // bit set.
                var mf = (uint)_elmo.GetInt("MF");
                string[] faults = ElmoDriveFault.GetDescriptions(mf);

                // An empty list gets an explicit message so a clean drive isn't shown as a blank
                // box.
                if (faults.Length == 0)
                {
                    textBoxInfo.Text = "No faults detected";
                }
                else
                {
                    // AppendText adds to whatever is already there, so the box is emptied first to
                    // drop the previous readout.
                    textBoxInfo.Text = "";
                    foreach (string fault in faults)
                    {
                        textBoxInfo.AppendText(fault + Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                textBoxInfo.Text = ex.ToString();
            }
        }

        private void buttonReadStoDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                var sr = _elmo.GetInt("SR");
                var status = new ElmoStatusRegister(sr);

                // The STO detail comes from this separate value; SR only supplies the StoError
                // flag printed below.
                int ovstod = _elmo.GetInt("OV[62]");
                var diag = new ElmoStoDiagnostics(ovstod);

                var sb = new StringBuilder();
                sb.AppendLine("STO Diagnostics:");
                sb.AppendLine(diag.ToString());
                sb.AppendLine();
                sb.AppendLine($"STO Error detected (via SR): {status.StoError}  (Note: This doesn't seem to work)");

                // One assignment replaces the whole previous readout.
                textBoxSTODiagnostics.Text = sb.ToString();
            }
            catch (Exception ex)
            {
                textBoxSTODiagnostics.Text = ex.ToString();
            }
        }
    }
}
