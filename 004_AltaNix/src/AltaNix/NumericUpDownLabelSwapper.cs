/*
 * While a NumericUpDown is disabled, shows a bordered label with its value in its place. The label
 * is added to the same parent, and one closure, run whenever the location, value or enabled state
 * changes, copies the up-down's colours, size, position and value onto it and switches which of
 * the two is visible.
 */
using System;
using System.Windows.Forms;

namespace AltaNix
{
    public class NumericUpDownLabelSwapper
    {
        public static void ReplaceWithLabelIfReadOnly(NumericUpDown upDown)
        {
            var label = new Label();
            label.Visible = false;
            label.AutoSize = false;
            label.BorderStyle = BorderStyle.FixedSingle;
            // upDown must already have a parent, because the label is placed in the same
            // container.
            upDown.Parent.Controls.Add(label);

            Action updateLabel = () =>
            {
                upDown.Visible = upDown.Enabled;
                label.Visible = !upDown.Enabled;
                label.ForeColor = upDown.ForeColor;
                label.BackColor = upDown.BackColor;
                label.Size = upDown.Size;
                label.Location = upDown.Location;
                // The "0" format shows the value with no decimal places.
                label.Text = upDown.Value.ToString("0");
                // The label sits exactly over the up-down, and BringToFront keeps it on top of
                // that area.
                label.BringToFront();
            };

            upDown.LocationChanged += (sender, e) => updateLabel();
            upDown.ValueChanged += (sender, e) => updateLabel();
            upDown.EnabledChanged += (sender, e) => updateLabel();
        }

    }
}
