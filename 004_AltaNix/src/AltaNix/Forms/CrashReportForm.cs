/*
 * Shows an exception's ToString text, which includes its stack trace, in a read-only box that the
 * user can copy from. Exit closes the dialog with DialogResult.Abort and Continue closes it with
 * DialogResult.OK, so whoever opened it can tell the two choices apart.
 */
using System;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    public partial class CrashReportForm : Form
    {
        public CrashReportForm(Exception ex)
        {
            InitializeComponent();
            textBoxErrorReport.Text = ex.ToString();
        }

        /// <summary>
        /// Setting this to false hides the Continue button, which leaves no button that closes the
        /// dialog with OK.
        /// </summary>
        public bool CanContinueRunning
        {
            get { return buttonContinueRunning.Visible; }
            set { buttonContinueRunning.Visible = value; }
        }

        private void ButtonExitProgram_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void ButtonCopyToClipboard_Click(object sender, EventArgs e)
        {
            textBoxErrorReport.SelectAll();
            textBoxErrorReport.Copy();
        }

        private void ButtonReportError_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented");
        }

        private void buttonContinueRunning_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
