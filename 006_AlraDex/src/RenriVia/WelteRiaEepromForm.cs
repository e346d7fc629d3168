/*
 * Reads a block of the controller's EEPROM into the hex text box and writes the box's hex back, at
 * the address in the numeric field. Each click makes one call to the controller. Any exception is
 * shown in the status label instead of being raised.
 */
using System;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.Efa;

namespace AlraDex.RenriVia
{
    /// <summary>
    /// Reads and writes bytes of the controller's EEPROM, shown as hex.
    /// </summary>
    public partial class WelteRiaEepromForm : Form
    {
        private readonly WelteRiaBaseControllerClient _controller;

        public WelteRiaEepromForm(WelteRiaBaseControllerClient controller)
        {
            InitializeComponent();
            _controller = controller;
            Text = "Controller EEPROM (" + controller.Address + ")";
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            try
            {
                // numericCount sets only the read length; a write sends however many bytes the hex
                // text parses to.
                textBoxData.Text = StringUtil.ToHexString(_controller.ReadEeprom((int)numericAddress.Value, (int)numericCount.Value));
                labelStatus.Text = "Read " + numericCount.Value + " bytes at " + numericAddress.Value;
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Error: " + ex.Message;
            }
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // If parsing throws, WriteEeprom is never called and the status label shows the
                // parse error.
                var data = StringUtil.HexStringToBytes(textBoxData.Text);
                _controller.WriteEeprom((int)numericAddress.Value, data);
                labelStatus.Text = "Wrote " + data.Length + " bytes at " + numericAddress.Value;
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Error: " + ex.Message;
            }
        }
    }
}
