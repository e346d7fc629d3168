using System;
using System.IO;
using System.Windows.Forms;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using ZalteNo;

namespace AlraDex.MaestroTester
{
    /// <summary>
    /// Runs a list of Elmo drive commands, one a line, through SDO on the chosen axis. Blank lines
    /// and lines starting with '#' are skipped; the run stops at the first error.
    /// </summary>
    public partial class MaestroExecForm : Form
    {
        private readonly MaestroTesterForm _mainForm;

        public MaestroExecForm(MaestroTesterForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
            if (_mainForm.Axis == null)
                return;
            foreach (var axis in _mainForm.Axis)
            {
                if (axis != null)
                    comboBoxAxis.Items.Add(axis.AxisName);
            }
            if (comboBoxAxis.Items.Count > 0)
                comboBoxAxis.SelectedIndex = 0;
        }

        private void Log(string text) => textBoxLog.AppendText(text + Environment.NewLine);

        /// <summary>
        /// Sends each command and logs "command -> result"; returns the number of commands sent
        /// without error.
        /// </summary>
        public int RunCommands(MMCSingleAxis axis, string commands)
        {
            int numOk = 0;
            var reader = new StringReader(commands);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "" || line.StartsWith("#"))
                    continue;
                try
                {
                    int result = axis.SendIntCmdViaSDO(line, 1000, DriveHardwareType.DHWT_APS);
                    Log($"{line} -> {result}");
                    numOk++;
                }
                catch (MMCException ex)
                {
                    Log($"{line} -> ERROR {ex.What}{Environment.NewLine}{MaestroErrorCodes.GetString(ex.MMCError)}");
                    break;
                }
            }
            return numOk;
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            if (_mainForm.MaestroHandle == -1 || comboBoxAxis.SelectedItem == null)
            {
                Log("Not connected");
                return;
            }
            try
            {
                var axis = new MMCSingleAxis((string)comboBoxAxis.SelectedItem, _mainForm.MaestroHandle);
                int numOk = RunCommands(axis, textBoxCommands.Text);
                Log($"{numOk} command(s) done");
            }
            catch (Exception ex)
            {
                Log("ERROR: " + ex.Message);
            }
        }
    }
}
