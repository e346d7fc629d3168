/*
 * Builds the three controls of one on/off channel row: a name label, a clickable status label, and
 * a menu button with Turn On and Turn Off entries. Each of them raises OnSetIOChannel with the
 * row's channel index and the requested state. The row never changes its own display; the owning
 * table updates it afterwards.
 */
using System;
using System.Windows.Forms;
using AltaNix.Controls;
using System.Drawing;

namespace AlraDex.RenriVia
{
    internal class HeaterFanGuiRow
    {
        public Label NameLabel { get; }
        public Label StatusLabel { get; }
        public ucMenuButton MenuButton { get; }

        public event Action<int, bool> OnSetIOChannel;

        private int _channelIndex;

        public HeaterFanGuiRow(int channelIndex, string name)
        {
            _channelIndex = channelIndex;

            NameLabel = new Label() { Anchor = AnchorStyles.Left, AutoSize = true, Text = name };

            StatusLabel = new Label
            {
                AutoSize = true,
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = Color.Black,
                ForeColor = Color.White,
                MinimumSize = new Size(35, 2),
                TextAlign = ContentAlignment.MiddleCenter,
                Padding = new Padding(1, 4, 1, 4),
                Anchor = AnchorStyles.Left,
                Cursor = Cursors.Hand
            };
            // Tag holds the last shown state as a bool, and a click requests its opposite, so a
            // row showing ON (Tag true) asks for false.
            StatusLabel.Tag = false;
            StatusLabel.Click += (object sender, EventArgs e) =>
            {
                if ((StatusLabel.Tag is bool isOn))
                    OnSetIOChannel(_channelIndex, !isOn);
            };

            MenuButton = new ucMenuButton();
            MenuButton.FlatStyle = FlatStyle.Flat;
            SetupMenu();
        }

        private void SetupMenu()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Turn On", null, (sender, e) => OnSetIOChannel(_channelIndex, true));
            menu.Items.Add("Turn Off", null, (sender, e) => OnSetIOChannel(_channelIndex, false));
            MenuButton.Menu = menu;
        }
    }
}
