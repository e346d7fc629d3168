/*
 * Shows one progress report entry as a row: a state icon, a bold title, a detail line and a
 * progress bar. The owner assigns ProgressReportItem and calls RefreshProgressReportItem to copy
 * its values into the controls. The return value tells the owner when the item has just entered
 * the Pending state. Clicks on any child control are forwarded, so the whole row acts as one
 * clickable control.
 */
using System;
using System.Windows.Forms;
using TalviRen.Scripting;
using System.Drawing;
using TalviRen.Maths;

namespace AltaNix.Controls
{
    public class ucProgressReportItem : UserControl
    {
        /// <summary>
        /// Keeps the last shown state so the icon is replaced only when the state really changes.
        /// </summary>
        ProgressReportItemState _progressReportItemState;

        private ProgressBar progressBar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelTop;
        private Label labelDetail;
        private PictureBox pictureBox;
        private System.ComponentModel.IContainer components = null;


        public ucProgressReportItem()
        {
            InitializeComponent();

            // Calls SetIconForState directly because the ProgressState setter ignores a value
            // equal to the current one, and the field starts at its default.
            TabStop = false;
            // Called after InitializeComponent, so only child controls created there get their
            // clicks forwarded.
            PropagateControlEvents(this);

            SetIconForState(_progressReportItemState);
        }

        public ProgressReportItem ProgressReportItem
        {
            get;
            set;
        }


        /// <summary>
        /// Returns true if the state has just changed to pending.
        /// </summary>
        public bool RefreshProgressReportItem()
        {
            // Returns false and changes nothing while no item is assigned.
            bool result = false;

            if (ProgressReportItem is null)
                return result;

            // This check must run before ProgressState is updated below; once it is assigned, old
            // and new state are equal and the change could no longer be seen.
            if (ProgressReportItem.State == ProgressReportItemState.Pending &&
                ProgressState != ProgressReportItemState.Pending)
            {
                result = true;
            }

            TopText = ProgressReportItem.Description;
            DetailText = ProgressReportItem.CurrentAction;
            ProgressState = ProgressReportItem.State;
            ShowProgress = ProgressReportItem.HasProgress;
            // NaN becomes 0, and other values are clamped to 0–100 because ProgressBar.Value
            // throws outside its 0–100 range; the cast truncates, so 57.9 shows as 57.
            if (double.IsNaN(ProgressReportItem.ProgressPercent))
                ProgressPercent = 0;
            else
                ProgressPercent = (int)ProgressReportItem.ProgressPercent.Clamp(0, 100);
            // A pending item that has progress but reports exactly 0 percent shows a marquee bar
            // instead of an empty one.
            ProgressIsIndeterminate =
                ProgressReportItem.State == ProgressReportItemState.Pending &&
                ProgressReportItem.HasProgress &&
                ProgressReportItem.ProgressPercent == 0;

            return result;
        }

        public string TopText
        {
            get { return labelTop.Text; }
            set { labelTop.Text = value; }
        }

        public string DetailText
        {
            get { return labelDetail.Text; }
            set { labelDetail.Text = value; }
        }

        public ProgressReportItemState ProgressState
        {
            get
            {
                return _progressReportItemState;
            }

            set
            {
                if (value == _progressReportItemState)
                    return;

                _progressReportItemState = value;
                SetIconForState(value);
            }
        }

        public bool ShowProgress
        {
            get { return progressBar.Visible; }
            set { progressBar.Visible = value; }
        }

        public int ProgressPercent
        {
            get { return progressBar.Value; }
            set { progressBar.Value = value; }
        }

        /// <summary>
        /// Write-only: the bar is set to Marquee for true and to Continuous for false.
        /// </summary>
        public bool ProgressIsIndeterminate
        {
            set
            {
                if (value)
                    progressBar.Style = ProgressBarStyle.Marquee;
                else
                    progressBar.Style = ProgressBarStyle.Continuous;
            }
        }


        /// <summary>
        /// For a state not listed here, the current image is left as it is.
        /// </summary>
        void SetIconForState(ProgressReportItemState value)
        {
            if (value == ProgressReportItemState.Pending)
            {
                pictureBox.Image = Properties.Resources.Spinner;
            }
            else
            if (value == ProgressReportItemState.NotStarted)
            {
                pictureBox.Image = Properties.Resources.GrayClock2;
            }
            else
            if (value == ProgressReportItemState.Success)
            {
                pictureBox.Image = Properties.Resources.GreenCheck;
            }
            else
            if (value == ProgressReportItemState.Failed)
            {
                pictureBox.Image = Properties.Resources.RedX;
            }
        }

        /// <summary>
        /// Recurses through nested children, such as the labels inside the table layout panel, so
        /// every level is covered.
        /// </summary>
        void PropagateControlEvents(Control control)
        {
            foreach (Control child in control.Controls)
            {
                child.Click += Control_Click;

                PropagateControlEvents(child);
            }
        }

        /// <summary>
        /// Raises this control's own Click event, so handlers on the row fire whichever child was
        /// clicked.
        /// </summary>
        void Control_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar = new ProgressBar();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelTop = new Label();
            this.labelDetail = new Label();
            this.pictureBox = new PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = DockStyle.Fill;
            this.progressBar.Location = new Point(63, 35);
            this.progressBar.Margin = new Padding(1);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(266, 10);
            this.progressBar.TabIndex = 0;
            this.progressBar.Value = 50;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 62F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.progressBar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelTop, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDetail, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
            this.tableLayoutPanel1.Size = new Size(330, 46);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelTop
            // 
            this.labelTop.Dock = DockStyle.Fill;
            this.labelTop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTop.Location = new Point(62, 0);
            this.labelTop.Margin = new Padding(0);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new Size(268, 17);
            this.labelTop.TabIndex = 2;
            this.labelTop.Text = "Scan position (180.5, -71.4)";
            // 
            // labelDetail
            // 
            this.labelDetail.Dock = DockStyle.Fill;
            this.labelDetail.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDetail.Location = new Point(62, 17);
            this.labelDetail.Margin = new Padding(0);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new Size(268, 17);
            this.labelDetail.TabIndex = 3;
            this.labelDetail.Text = "Point 27/300, 984.8 Hz";
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.Image = Properties.Resources.GreenCheck;
            this.pictureBox.Location = new Point(3, 3);
            this.pictureBox.Name = "pictureBox";
            this.tableLayoutPanel1.SetRowSpan(this.pictureBox, 3);
            this.pictureBox.Size = new Size(56, 40);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            // 
            // ucProgressReportItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucProgressReportItem";
            this.Size = new Size(330, 46);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
