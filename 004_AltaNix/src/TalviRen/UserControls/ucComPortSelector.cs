/*
 * Displays the current serial port on a button and opens a port identification dialog, positioned
 * under the control, when that button or the left label button is clicked. Confirming the dialog
 * assigns SelectedPort. Each real change to SelectedPort updates the button text and raises
 * SelectedPortChanged. The full port string is kept, and only the displayed text is shortened on
 * platforms other than Windows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TalviRen.UserControls
{
	/// <summary>
	/// A user control to encapsulate a button for selecting a COM port.
	/// </summary>
	public partial class ucComPortSelector : UserControl
	{
		/// <summary>
		/// Starts as null, so the constructor's assignment of "COM1" counts as a change: it sets
		/// the button text and raises the event, though no handler can be attached yet.
		/// </summary>
		private string _selectedPort;

		/// <summary>Creates an instance of the control.</summary>
		public ucComPortSelector()
		{
			InitializeComponent();
			// Clearing the hover and press colours makes the flat label button look like a plain
			// label.
			buttonLabelLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			buttonLabelLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;

			SelectedPort = "COM1";
		}

		/// <summary>Raised when the selected port changes.</summary>
		public event EventHandler SelectedPortChanged;

		/// <summary>Gets or sets the selected port.</summary>
		public string SelectedPort
		{
			get { return _selectedPort; }
			set
			{
				// Assigning the same string again skips both the display update and
				// SelectedPortChanged.
				if (value != _selectedPort)
				{
					_selectedPort = value;

					// On Linux, strip off the leading "/dev/" portion
					var shortcut = value;
					// For example, "/dev/ttyUSB0" is shown as "ttyUSB0", while _selectedPort keeps
					// the full path.
					if (!Platform.IsWindows)
						shortcut = Path.GetFileName(shortcut);

					buttonComPort.Text = shortcut;
					SelectedPortChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Gets or sets the "ComPort" label to show on the left. May contain an accelerator - e.g. "Po&amp;rt:".</summary>
		[DefaultValue("Po&rt:")]
		[Description("The label text to show on the left. May include an accelerator key.")]
		public string LeftLabel
		{
			get { return buttonLabelLeft.Text; }
			set
			{
				buttonLabelLeft.Text = value;
				// An empty string hides the label button, so only the port button remains in the
				// flow panel.
				buttonLabelLeft.Visible = (value != "");
			}
		}

		/// <summary>Gets or sets the background color of the selector button.</summary>
		public Color ButtonBackColor
		{
			get { return buttonComPort.BackColor; }
			set { buttonComPort.BackColor = value; }
		}

		/// <summary>Gets or sets the <see cref="FlatStyle"/> of the selector button.</summary>
		public FlatStyle ButtonFlatStyle
		{
			get { return buttonComPort.FlatStyle; }
			set { buttonComPort.FlatStyle = value; }
		}

		/// <summary>Shows the port identification dialog.</summary>
		private void ShowPortSelection()
		{
			using (var dlgPort = new AltaNix.ComPortIdentificationDialog())
			{
				dlgPort.StartPosition = FormStartPosition.Manual;
				// Converts the control's bottom-left corner to screen coordinates so the dialog
				// opens directly below it.
				dlgPort.Location = this.PointToScreen(new Point(0, this.Height));
				dlgPort.SelectPort(SelectedPort);
				// A cancelled dialog leaves the selection, and the event, untouched.
				if (dlgPort.ShowDialog() == DialogResult.OK)
					SelectedPort = dlgPort.SelectedPort;
			}
		}

		#region Event handlers

		private void ButtonLabelLeft_Click(object sender, EventArgs e) => ShowPortSelection();

		private void ButtonComPort_Click(object sender, EventArgs e) => ShowPortSelection();

		/// <summary>
		/// When the label button receives focus, it hands focus on to the port button.
		/// </summary>
		private void ButtonLabelLeft_Enter(object sender, EventArgs e) => buttonComPort.Focus();
		#endregion
	}

	partial class ucComPortSelector
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			// The child buttons and the panel are disposed by the base class; only the components
			// container is handled here.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucComPortSelector));
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonLabelLeft = new System.Windows.Forms.Button();
			this.buttonComPort = new System.Windows.Forms.Button();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.buttonLabelLeft);
			this.flowLayoutPanel1.Controls.Add(this.buttonComPort);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(114, 23);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// buttonLabelLeft
			// 
			this.buttonLabelLeft.AutoSize = true;
			this.buttonLabelLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonLabelLeft.FlatAppearance.BorderSize = 0;
			this.buttonLabelLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonLabelLeft.Location = new System.Drawing.Point(0, 0);
			this.buttonLabelLeft.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLabelLeft.Name = "buttonLabelLeft";
			this.buttonLabelLeft.Size = new System.Drawing.Size(39, 23);
			this.buttonLabelLeft.TabIndex = 1;
			this.buttonLabelLeft.Text = "Po&rt:";
			this.buttonLabelLeft.UseVisualStyleBackColor = false;
			this.buttonLabelLeft.Click += new System.EventHandler(this.ButtonLabelLeft_Click);
			this.buttonLabelLeft.Enter += new System.EventHandler(this.ButtonLabelLeft_Enter);
			// 
			// buttonComPort
			// 
			this.buttonComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.buttonComPort.Image = ((System.Drawing.Image)(resources.GetObject("buttonComPort.Image")));
			this.buttonComPort.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonComPort.Location = new System.Drawing.Point(39, 0);
			this.buttonComPort.Margin = new System.Windows.Forms.Padding(0);
			this.buttonComPort.Name = "buttonComPort";
			this.buttonComPort.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.buttonComPort.Size = new System.Drawing.Size(75, 23);
			this.buttonComPort.TabIndex = 0;
			this.buttonComPort.Text = "COM1";
			this.buttonComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonComPort.UseVisualStyleBackColor = true;
			this.buttonComPort.Click += new System.EventHandler(this.ButtonComPort_Click);
			// 
			// ucComPortSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ucComPortSelector";
			this.Size = new System.Drawing.Size(114, 23);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Created in InitializeComponent; the constructor and properties above use these buttons
		/// directly.
		/// </summary>
		private System.Windows.Forms.Button buttonLabelLeft;
		private System.Windows.Forms.Button buttonComPort;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	}
}
