/*
 * Sends one raw command over the supplied PWECat session. It logs the outgoing id and payload,
 * then the reply's error code, length and bytes as hex, and the reply again as escaped text. Any
 * exception from parsing or sending becomes a log line.
 */
using System;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.PWECat;

namespace AlraDex.PWECatTester
{
    /// <summary>
    /// Sends a raw PWECat command id with a hex payload and shows the raw reply.
    /// </summary>
    public partial class PWECatSendCommandForm : Form
    {
        PWECatCommSession _comm;

        public PWECatSendCommandForm(PWECatCommSession comm)
        {
            InitializeComponent();
            _comm = comm;
        }

        void Log(string text)
        {
            textBoxReply.AppendText(text + Environment.NewLine);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The spinner's maximum is 65535, so the cast fits a ushort. {0:X4} pads the id,
                // so 0x1A2 logs as "0x01A2".
                ushort command = (ushort)numericCommandId.Value;
                byte[] payload = StringUtil.HexStringToBytes(textBoxPayloadHex.Text);
                Log(string.Format("> 0x{0:X4} [{1}] {2}", command, payload.Length, StringUtil.ToHexString(payload)));
                // The error code is only logged; the reply is shown whatever its value.
                byte[] reply = _comm.SendReceiveRaw(command, payload, out short errorCode);
                Log(string.Format("< error {0} [{1}] {2}", errorCode, reply.Length, StringUtil.ToHexString(reply)));
                Log("  text: " + StringUtil.ToPythonicEscapedString(reply));
            }
            catch (Exception ex)
            {
                Log("Error: " + ex.Message);
            }
        }
    }
}
