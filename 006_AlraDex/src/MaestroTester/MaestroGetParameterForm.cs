using System;
using System.Text;
using System.Windows.Forms;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;

namespace AlraDex.MaestroTester
{
    /// <summary>
    /// Lists the MMC parameters of one axis or node, read on opening and on Refresh.
    /// </summary>
    public partial class MaestroGetParameterForm : Form
    {
        private readonly MMCNode _node;

        public MaestroGetParameterForm(MMCNode node)
        {
            InitializeComponent();
            _node = node;
            if (node is MMCSingleAxis axis)
                Text += " - " + axis.AxisName;
            textBoxParams.Text = ReadParameters();
        }

        /// <summary>
        /// "NAME = value", one parameter a line; a parameter that cannot be read shows its error.
        /// </summary>
        public string ReadParameters()
        {
            if (_node == null)
                return "No axis selected";
            var text = new StringBuilder();
            foreach (MMC_PARAMETER_LIST_ENUM parameter in Enum.GetValues(typeof(MMC_PARAMETER_LIST_ENUM)))
            {
                try
                {
                    text.AppendLine($"{parameter} = {_node.GetParameter(parameter, 0)}");
                }
                catch (Exception ex)
                {
                    text.AppendLine($"{parameter}: ERROR {ex.Message}");
                }
            }
            return text.ToString();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            textBoxParams.Text = ReadParameters();
        }
    }
}
