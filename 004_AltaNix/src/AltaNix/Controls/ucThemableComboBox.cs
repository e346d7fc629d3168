/*
 * A combo box that paints its own items, filling the selected entry with a settable highlight
 * color and the others with the control's back color, and writing the text in its fore color.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix.Controls
{
    public class ucThemableComboBox : ComboBox
    {
        /// <summary>
        /// Declared with new, this hides ComboBox.DrawMode; the constructor sets the base value, so
        /// assigning this property does not change how items are drawn.
        /// </summary>
        public DrawMode DrawMode { get; set; }
        public Color HighlightColor { get; set; }
        public ucThemableComboBox()
        {
            base.DrawMode = DrawMode.OwnerDrawFixed;
            HighlightColor = Color.Gray;
            DrawItem += ComboBox_DrawItem;
        }

        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to paint, and indexing Items with it would throw.
            if (e.Index < 0) return;
            var comboBox = sender as ComboBox;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                e.Graphics.FillRectangle(new SolidBrush(this.HighlightColor), e.Bounds);
            else
                e.Graphics.FillRectangle(new SolidBrush(comboBox.BackColor), e.Bounds);
            e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), e.Font, new SolidBrush(comboBox.ForeColor), new Point(e.Bounds.X, e.Bounds.Y));
            e.DrawFocusRectangle();
        }


    }
}
