/*
 * Draws a progress bar with a label inside DataGridView cells. The column installs
 * DataGridViewProgressCell as its template, and the cell hands the grid a blank 1x1 image as its
 * formatted value so the image-cell base paints no picture. Paint then reads the raw cell value
 * and clamps it to a 0–1 fraction. It lets the base draw background and borders, and fills the bar
 * and text itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// One of the value shapes Paint understands: a label plus a percentage on a 0–100 scale before
    /// clamping.
    /// </summary>
    public class ProgressCellValue
    {
        public string DisplayText { get; set; }
        public double ProgressPercent { get; set; }
    }
    public class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }
    }

    /// <summary>
    /// Derived from:
    /// https://stackoverflow.com/questions/25796290/show-progress-bar-on-each-row-of-datagridview
    /// </summary>
    class DataGridViewProgressCell : DataGridViewImageCell
    {
        static Image emptyImage;
        static StringFormat stringFormat;
        public DataGridViewProgressCell()
        {
            ValueType = typeof(int);
        }
        static DataGridViewProgressCell()
        {
            stringFormat = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                Trimming = StringTrimming.EllipsisCharacter,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
            // Create an empty 1x1 bitmap.
            emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }
        /// <summary>
        /// Every value formats to the same shared blank bitmap; the visible content comes only from
        /// Paint.
        /// </summary>
        protected override object GetFormattedValue(object value,
            int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }
        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            double progressVal = 0;
            string displayText = "";
            // Three value shapes are accepted. A double percentage sets the label to the rounded
            // number, e.g. 42.4 gives "42%". A two-element object array holds a string label and a
            // double percentage. A ProgressCellValue carries both directly. Anything else,
            // including null, leaves progress 0 and an empty label.
            if (value is double)
            {
                progressVal = (double)value;
                displayText = string.Format("{0:0}%", progressVal);
            }
            else if (value is object[])
            {
                object[] arrVal = (object[])value;
                if (arrVal.Length == 2)
                {
                    if (arrVal[0] is string)
                    {
                        displayText = (string)arrVal[0];
                    }
                    if (arrVal[1] is double)
                    {
                        progressVal = (double)arrVal[1];
                    }
                }
            }
            else if(value is ProgressCellValue)
            {
                ProgressCellValue pcv = (ProgressCellValue)value;
                displayText = pcv.DisplayText;
                progressVal = pcv.ProgressPercent;  
            }

            // Example: 150 becomes 1.0 and -5 becomes 0.0 after clamping.
            float percentage = (float)progressVal / 100.0f;
            if (percentage < 0.0f)
            {
                percentage = 0.0f;
            }

            if (percentage > 1.0f)
            {
                percentage = 1.0f;
            }
            using (Brush backColorBrush = new SolidBrush(cellStyle.ForeColor))
            using (Brush foreColorBrush = new SolidBrush(cellStyle.SelectionForeColor))
            using (Brush hatchBrush = new SolidBrush(Color.FromArgb(163, 189, 242)))
            {
                // Draws the cell grid
                base.Paint(g, clipBounds, cellBounds,
                 rowIndex, cellState, value, formattedValue, errorText,
                 cellStyle, advancedBorderStyle,
                 paintParts & ~DataGridViewPaintParts.ContentForeground);

                // With progress above zero, the bar starts 2 px inside the cell and is the
                // fraction of the width minus 4 px; e.g. 50% of a 100 px cell gives 46 px. The
                // label is followed by the raw percentage, as in "Copying 42.5%".
                if (percentage > 0.0)
                {
                    // Draw the progress bar and the text
                    g.FillRectangle(hatchBrush,
                        cellBounds.X + 2,
                        cellBounds.Y + 2,
                        Convert.ToInt32((percentage * cellBounds.Width - 4)),
                        cellBounds.Height - 4);

                    g.DrawString(string.Format("{0} {1}%", displayText, progressVal), cellStyle.Font,
                        backColorBrush,
                        cellBounds,
                        stringFormat);
                }
                else
                {
                    // At zero progress only the label is drawn, 6 px in from the left. It uses the
                    // selection fore colour when this row is the grid's current row, and the
                    // normal fore colour otherwise.
                    bool isRowSelected = (this.DataGridView.CurrentRow?.Index == rowIndex);
                    // Always show text
                    if(isRowSelected)
                    g.DrawString(displayText, cellStyle.Font,
                        foreColorBrush,
                        cellBounds.X + 6,
                        cellBounds.Y + 2 );
                    else 
                    g.DrawString(displayText, cellStyle.Font,
                        backColorBrush,
                        cellBounds.X + 6,
                        cellBounds.Y + 2 );
                }

            }
        }
    }

}
