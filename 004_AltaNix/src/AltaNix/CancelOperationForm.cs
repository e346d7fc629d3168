using System;
using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// A small modal window that shows what is going on, with an optional progress bar and a
    /// Cancel button. Cancel sets IsCancelled; with AutoCloseOnCancel it also closes the window.
    /// </summary>
    public partial class CancelOperationForm : Form
    {
        public CancelOperationForm()
        {
            InitializeComponent();
        }

        public bool IsCancelled { get; private set; }

        public bool AutoCloseOnCancel { get; set; }

        public string StatusText
        {
            get { return labelStatus.Text; }
            set { labelStatus.Text = value; }
        }

        public bool ProgressBarVisible
        {
            get { return progressBar.Visible; }
            set { progressBar.Visible = value; }
        }

        public bool ProgressIsIndeterminiate
        {
            get { return progressBar.Style == ProgressBarStyle.Marquee; }
            set { progressBar.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            IsCancelled = true;
            if (AutoCloseOnCancel)
                Close();
        }
    }
}
