using System.Drawing;
using AltaNix;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Shows the drive sanity check's findings after a connect; the tester keeps one instance and
    /// shows it again at the next check that finds anything.
    /// </summary>
    public partial class ElmoWarningsForm : SingleInstanceForm
    {
        public ElmoWarningsForm()
        {
            InitializeComponent();
        }

        public string WarningText
        {
            get { return textBoxWarnings.Text; }
            set { textBoxWarnings.Text = value.Replace("\r\n", "\n").Replace("\n", System.Environment.NewLine); }
        }

        public Color WarningColor
        {
            get { return textBoxWarnings.ForeColor; }
            set { textBoxWarnings.ForeColor = value; }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            Hide();
        }
    }
}
