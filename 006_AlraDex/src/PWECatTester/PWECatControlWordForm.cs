/*
 * Sends control words to one axis through the supplied PWECatClient. Six buttons each send a fixed
 * value that matches their label, and Set sends whatever is typed in the numeric field. Every send
 * targets the axis in the axis field and runs through LogIfError, so a failed call shows a message
 * box rather than escaping the click handler.
 */
using System;
using TalviRen.Hardware.PWECat;
using System.Windows.Forms;

namespace AlraDex.PWECatTester
{
    public partial class PWECatControlWordForm : Form
    {
        PWECatClient _client;
        /// <summary>
        /// The client is passed in rather than created here, so the caller owns its connection and
        /// lifetime.
        /// </summary>
        public PWECatControlWordForm(PWECatClient client)
        {
            InitializeComponent();

            _client = client;
        }

        byte SelectedAxisIndex
        {
            get { return (byte)numericSelectedAxis.IntValue; }
        }

        /// <summary>
        /// Runs the action synchronously on the UI thread. Any exception is reduced to its message
        /// text in a message box and then swallowed.
        /// </summary>
        void LogIfError(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonResetFault_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, 0x0080));
        }

        private void buttonReadyToSwitchOn_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, 0x0006));
        }

        private void buttonSwitchOn_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, 0x0007));
        }

        private void buttonEnableOp_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, 0x000F));
        }

        private void buttonHalt_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, 0x010F));
        }

        private void buttonQuickStop_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, 0x000B));
        }

        private void buttonSetContolWord_Click(object sender, EventArgs e)
        {
            // The designer caps this field at 65535, so the value fits the ushort.
            LogIfError(() => _client.SetControlWord(SelectedAxisIndex, (ushort)numericControlWord.IntValue));
        }
    }
}
