using SimpleFits;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AltaNix.Controls
{
    public class FitsViewMouseInfoForm : AltaNix.SingleInstanceForm
    {
        private readonly SimpleFits.FitsViewControl _fitsViewControl;

        TextBox textBoxInfo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reuse the same form instance to show mouse coords.
        /// </summary>

        public FitsViewMouseInfoForm(SimpleFits.FitsViewControl fitsViewControl)
        {
            InitializeComponent();
            this._fitsViewControl = fitsViewControl;
            this._fitsViewControl.MouseMoveOnImage += FitsViewControl_MouseMoveOnImage;
            WinFormsThemer.ApplyThemeIfOtherFormsThemed(this);
        }

        private void FitsViewControl_MouseMoveOnImage(double x, double y)
        {
            StringBuilder sb = new StringBuilder();
            GenericFitsImage svm = _fitsViewControl.Image;
            if (svm == null)
            {
                textBoxInfo.Text = "No image loaded";
                return;
            }
            sb.AppendLine($"Width: {svm.Width} pixels");
            sb.AppendLine($"Height: {svm.Height} pixels");
            sb.AppendLine($"Mouse X: {x:0.000}");
            sb.AppendLine($"Mouse Y: {y:0.000}");
            int px = (int)x;
            int py = (int)y;
            if (px >= 0 && py >= 0 && px < svm.Width && py < svm.Height)
            {
                double val;
                if(svm.Pixels != null) 
                    val = svm.Pixels[py, px];
                else
                    val = svm.FloatPixels[px, py];

                sb.AppendLine($"Intensity: {val}");
            }


            textBoxInfo.Text = sb.ToString();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInfo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfo.Location = new System.Drawing.Point(9, 10);
            this.textBoxInfo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.Size = new System.Drawing.Size(244, 219);
            this.textBoxInfo.TabIndex = 0;
            // 
            // FitsViewMouseInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 238);
            this.Controls.Add(this.textBoxInfo);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FitsViewMouseInfoForm";
            this.Text = "Mouse info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
