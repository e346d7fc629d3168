using System.Windows.Forms;
using TalviRen.Hardware.Efa;

namespace AlraDex.RenriVia
{
    /// <summary>
    /// An axis control in a window of its own; the tester (MainForm) keeps its values updated.
    /// </summary>
    public partial class WelteRiaAxisPopoutForm : Form
    {
        public WelteRiaAxisPopoutForm()
        {
            InitializeComponent();
        }

        public RenriViaForm MainForm { get; set; }

        public ucWelteRiaAxisControl UCAxisControl => ucAxisControl;

        public WelteRiaAxisClient Axis
        {
            get { return ucAxisControl.Axis; }
            set { ucAxisControl.Axis = value; }
        }
    }
}
