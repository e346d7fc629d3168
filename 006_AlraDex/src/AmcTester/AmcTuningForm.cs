/*
 * Empty tuning window: a form titled "Tuning" with a fixed client size and no controls, disposing
 * its component container when it is disposed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraDex.AmcTester {
	public class AmcTuningForm : Form {
		private System.ComponentModel.IContainer components = null;

		public AmcTuningForm() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AmcTuningForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(363, 370);
			this.Name = "AmcTuningForm";
			this.Text = "Tuning";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
