/*
 * Lets a user offset, set or reset the drive's encoder position, write or read CA[91], and save or
 * load drive settings in flash, all through the one ElmoCommSession given to the constructor. Each
 * button handler reads its input control and calls a static ElmoController method or the session
 * itself. On success it writes a line to the log box; on failure it logs the error or shows a
 * dialog and skips the success line.
 */
using System;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    public partial class ElmoSetOffsetEncoderForm : SingleInstanceForm
    {
        public ElmoSetOffsetEncoderForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            // Every handler sends its commands through this session, and none checks it for null.
            _elmo = elmo;
        }

        void Log(string text)
        {
            // Appending keeps earlier entries, and the trailing newline puts each entry on its own
            // line.
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        ElmoCommSession _elmo;

        private void buttonOffsetNegative_Click(object sender, EventArgs e)
        {
            double value;
            // The combo text can be typed freely as well as picked from 360, 180 or 1, so it is
            // parsed on every click. If parsing fails, nothing is sent to the drive.
            if (!StringUtil.TryParseDoubleStrict(comboBoxOffsetValue.Text, out value))
                MessageBox.Show("Unable to parse value");
            else
            {
                // Negating is the only difference from the positive handler: picking 180 sends an
                // offset of -180 degrees.
                value = -value;
                try
                {
                    ElmoController.OffsetEncoderDegs(_elmo, value);
                }
                catch (Exception exc)
                {
                    Log("Error: " + exc.Message);
                    // Returning here skips the success line, so the log never reports an offset
                    // that threw.
                    return;
                }
                Log($"Offset encoder by {value} degs");
            }
        }

        private void buttonOffsetPositive_Click(object sender, EventArgs e)
        {
            double value;
            if (!StringUtil.TryParseDoubleStrict(comboBoxOffsetValue.Text, out value))
                MessageBox.Show("Unable to parse value");
            else
            {
                try
                {
                    ElmoController.OffsetEncoderDegs(_elmo, value);
                }
                catch (Exception exc)
                {
                    Log("Error: " + exc.Message);
                    return;
                }
                Log($"Offset encoder by {value} degs");
            }
        }

        private void buttonSetEncoder_Click(object sender, EventArgs e)
        {
            // The value comes from an up-down with five decimal places and a range of plus or
            // minus 99999999 degrees.
            double pos = numericSetPosDegs.DoubleValue;
            try
            {
                ElmoController.SetEncoderDegs(_elmo, pos);
            }
            catch (Exception exc)
            {
                Log("Error: " + exc.Message);
                return;
            }
            Log($"Set encoder to {pos} degs");
        }

        private void buttonSetAbsoluteEncoderDegs_Click(object sender, EventArgs e)
        {
            try
            {
                ElmoController.SetAbsoluteEncoderDegs(_elmo, numericAbsoluteEncoderDegs.DoubleValue);
            }
            catch (Exception exc)
            {
                // Unlike the offset handlers, errors here show a dialog instead of going to the
                // log.
                GuiUtil.ErrorDialog(exc.Message);
                return;
            }
            Log($"Set absolute encoder to read {numericAbsoluteEncoderDegs.DoubleValue} degs using CA[91]");
        }

        private void buttonResetEncoderOffsets_Click(object sender, EventArgs e)
        {
            try
            {
                ElmoController.ResetTemporaryEncoderOffsets(_elmo);
            }
            catch (Exception exc)
            {
                GuiUtil.ErrorDialog(exc);
                return;
            }
            Log("Reset transient encoder offsets (those applied via setting PX= or HM[])");
        }

        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            // Any answer but OK returns before anything is sent, because the save also stores
            // tuning parameters.
            if (MessageBox.Show("This will save all drive settings to flash memory, INCLUDING TUNING PARAMETERS. Are you sure you want to continue?", "Save to flash", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return; 
		            
            try
            {
                var ms = ElmoController.SaveToFlash(_elmo);
                // SaveToFlash returns the elapsed milliseconds, shown with one decimal, so 12.34
                // displays as 12.3.
                MessageBox.Show($"Saved in {ms:0.0} milliseconds");
            }
            catch (Exception exc)
            {
                GuiUtil.ErrorDialog("Error saving to flash: " + exc.Message);
            }
        }

        private void buttonLoadFromFlash_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This will load all drive settings from flash memory, INCLUDING TUNING PARAMETERS. Are you sure you want to continue?", "Load from flash", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            
            try
            {
                var ms = ElmoController.LoadFromFlash(_elmo);
                MessageBox.Show($"Restored in {ms:0.0} milliseconds");
            }
            catch(Exception exc)
            {
                GuiUtil.ErrorDialog("Error loading from flash: " + exc.Message);
            }
        }

        private void buttonGetCa91_Click(object sender, EventArgs e)
        {
            try
            {
                // This overwrites whatever the user typed. If the read throws, the control keeps
                // its previous value.
                numericCA91.DoubleValue = _elmo.GetDouble("CA[91]");
            }
            catch (Exception exc)
            {
                GuiUtil.ErrorDialog(exc);
            }
        }

        private void buttonSetCa91_Click(object sender, EventArgs e)
        {
            try
            {
                // The control's value goes straight to CA[91] as counts, with no degree
                // conversion, unlike the degrees Set button above.
                _elmo.SetValue("CA[91]", numericCA91.DoubleValue);
            }
            catch (Exception exc)
            {
                GuiUtil.ErrorDialog(exc);
                return;
            }

            Log($"Set absolute encoder offset (CA[91] to {numericCA91.DoubleValue} counts");
        }
    }
}
