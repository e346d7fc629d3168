/*
 * Builds a four-column grid in which each AddRow call appends one row: an optional get button in
 * column 0, a text box in column 1, an optional set button in column 2 and a check box in column
 * 3. A click on a row's button raises GetButtonClick or SetButtonClick with that row's command
 * prefix and its own text box, so subscribers read or fill the box themselves. The table is
 * created in the constructor, so it exists before any AddRow call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    public class ucGetSetValueGrid : UserControl
    {
        private TableLayoutPanel tableLayout;

        private System.ComponentModel.IContainer components = null;

        public ucGetSetValueGrid()
        {
            InitializeComponent();

            // The table is built after InitializeComponent and sits at the origin with AutoSize
            // on, so it grows with each row; AutoScroll from InitializeComponent lets the control
            // scroll once the table is larger than the control.
            tableLayout = new TableLayoutPanel();
            tableLayout.ColumnCount = 4;
            tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayout.Location = new Point(0, 0);
            // RowCount starts at 0, so the first AddRow writes row index 0.
            tableLayout.RowCount = 0;
            tableLayout.AutoSize = true;
            Controls.Add(tableLayout);

        }

        public event GetterSetterEventHandler GetButtonClick;
        public event GetterSetterEventHandler SetButtonClick;

        public void AddRow(String commandPrefix, String getButtonText, String setButtonText)
        {
            // The index is read before the increment: after two rows RowCount is 2, so this row
            // goes to index 2 and RowCount becomes 3.
            int row = tableLayout.RowCount;
            tableLayout.RowCount++;

            // One AutoSize style is added per row, which keeps RowStyles in step with RowCount.
            tableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            TextBox txt = new TextBox();
            txt.Width = 64;
            txt.Margin = new Padding(0, 5, 0, 0);
            tableLayout.Controls.Add(txt, 1, row);


            // A null button text leaves that cell empty; the text box and check box are added in
            // every case.
            if (getButtonText != null)
            {
                Button getButton = new Button();
                getButton.AutoSize = true;
                getButton.Text = getButtonText;
                // The lambda captures this call's commandPrefix and txt, so each button reports
                // its own row, and ?. skips the call when no handler is attached.
                getButton.Click += (s, e) => GetButtonClick?.Invoke(commandPrefix, txt);

                tableLayout.Controls.Add(getButton, 0, row);
            }

            if (setButtonText != null)
            {
                Button setButton = new Button();
                setButton.Text = setButtonText;
                setButton.AutoSize = true;
                setButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                setButton.Click += (s, e) => SetButtonClick?.Invoke(commandPrefix, txt);

                tableLayout.Controls.Add(setButton, 2, row);
            }

            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            chk.Margin = new Padding(0, 8, 0, 0);
            tableLayout.Controls.Add(chk, 3, row);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// GetSetValueGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Name = "GetSetValueGrid";
			this.Size = new System.Drawing.Size(205, 197);
			this.ResumeLayout(false);

		}
    }






}
