namespace AlraDex.RenriVia
{
    partial class ucWelteRiaAxisControl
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAxis = new System.Windows.Forms.Label();
            this.checkBoxAutoGetValues = new System.Windows.Forms.CheckBox();
            this.buttonGetValues = new System.Windows.Forms.Button();
            this.textBoxValues = new System.Windows.Forms.TextBox();
            this.labelGotoPosition = new System.Windows.Forms.Label();
            this.numericGotoPosition = new System.Windows.Forms.NumericUpDown();
            this.labelGotoVelocity = new System.Windows.Forms.Label();
            this.numericGotoVelocity = new System.Windows.Forms.NumericUpDown();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonFindHome = new System.Windows.Forms.Button();
            this.buttonGraph = new System.Windows.Forms.Button();
            this.buttonTuning = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonEncoderCompare = new System.Windows.Forms.Button();
            this.labelError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoVelocity)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAxis
            // 
            this.labelAxis.AutoSize = true;
            this.labelAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAxis.Location = new System.Drawing.Point(3, 6);
            this.labelAxis.Name = "labelAxis";
            this.labelAxis.Size = new System.Drawing.Size(60, 13);
            this.labelAxis.TabIndex = 0;
            this.labelAxis.Text = "(no axis)";
            // 
            // checkBoxAutoGetValues
            // 
            this.checkBoxAutoGetValues.AutoSize = true;
            this.checkBoxAutoGetValues.Location = new System.Drawing.Point(150, 4);
            this.checkBoxAutoGetValues.Name = "checkBoxAutoGetValues";
            this.checkBoxAutoGetValues.Size = new System.Drawing.Size(103, 17);
            this.checkBoxAutoGetValues.TabIndex = 1;
            this.checkBoxAutoGetValues.Text = "Auto get values";
            this.checkBoxAutoGetValues.UseVisualStyleBackColor = true;
            // 
            // buttonGetValues
            // 
            this.buttonGetValues.Location = new System.Drawing.Point(280, 1);
            this.buttonGetValues.Name = "buttonGetValues";
            this.buttonGetValues.Size = new System.Drawing.Size(80, 23);
            this.buttonGetValues.TabIndex = 2;
            this.buttonGetValues.Text = "Get values";
            this.buttonGetValues.UseVisualStyleBackColor = true;
            this.buttonGetValues.Click += new System.EventHandler(this.buttonGetValues_Click);
            // 
            // textBoxValues
            // 
            this.textBoxValues.Location = new System.Drawing.Point(6, 28);
            this.textBoxValues.Multiline = true;
            this.textBoxValues.Name = "textBoxValues";
            this.textBoxValues.ReadOnly = true;
            this.textBoxValues.Size = new System.Drawing.Size(354, 80);
            this.textBoxValues.TabIndex = 3;
            // 
            // labelGotoPosition
            // 
            this.labelGotoPosition.AutoSize = true;
            this.labelGotoPosition.Location = new System.Drawing.Point(3, 118);
            this.labelGotoPosition.Name = "labelGotoPosition";
            this.labelGotoPosition.Size = new System.Drawing.Size(47, 13);
            this.labelGotoPosition.TabIndex = 4;
            this.labelGotoPosition.Text = "Position:";
            // 
            // numericGotoPosition
            // 
            this.numericGotoPosition.Location = new System.Drawing.Point(56, 116);
            this.numericGotoPosition.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.numericGotoPosition.Minimum = new decimal(new int[] {
            2000000000,
            0,
            0,
            -2147483648});
            this.numericGotoPosition.Name = "numericGotoPosition";
            this.numericGotoPosition.Size = new System.Drawing.Size(90, 20);
            this.numericGotoPosition.TabIndex = 5;
            // 
            // labelGotoVelocity
            // 
            this.labelGotoVelocity.AutoSize = true;
            this.labelGotoVelocity.Location = new System.Drawing.Point(152, 118);
            this.labelGotoVelocity.Name = "labelGotoVelocity";
            this.labelGotoVelocity.Size = new System.Drawing.Size(47, 13);
            this.labelGotoVelocity.TabIndex = 6;
            this.labelGotoVelocity.Text = "Vel (c/s):";
            // 
            // numericGotoVelocity
            // 
            this.numericGotoVelocity.Location = new System.Drawing.Point(205, 116);
            this.numericGotoVelocity.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericGotoVelocity.Name = "numericGotoVelocity";
            this.numericGotoVelocity.Size = new System.Drawing.Size(75, 20);
            this.numericGotoVelocity.TabIndex = 7;
            this.numericGotoVelocity.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(286, 114);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(74, 23);
            this.buttonGoto.TabIndex = 8;
            this.buttonGoto.Text = "Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(6, 142);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 9;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new System.Drawing.Point(87, 142);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new System.Drawing.Size(75, 23);
            this.buttonFindHome.TabIndex = 10;
            this.buttonFindHome.Text = "Find home";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new System.EventHandler(this.buttonFindHome_Click);
            // 
            // buttonGraph
            // 
            this.buttonGraph.Location = new System.Drawing.Point(204, 142);
            this.buttonGraph.Name = "buttonGraph";
            this.buttonGraph.Size = new System.Drawing.Size(75, 23);
            this.buttonGraph.TabIndex = 11;
            this.buttonGraph.Text = "Graph...";
            this.buttonGraph.UseVisualStyleBackColor = true;
            this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // buttonTuning
            // 
            this.buttonTuning.Location = new System.Drawing.Point(285, 142);
            this.buttonTuning.Name = "buttonTuning";
            this.buttonTuning.Size = new System.Drawing.Size(75, 23);
            this.buttonTuning.TabIndex = 12;
            this.buttonTuning.Text = "Tuning...";
            this.buttonTuning.UseVisualStyleBackColor = true;
            this.buttonTuning.Click += new System.EventHandler(this.buttonTuning_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new System.Drawing.Point(6, 171);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(75, 23);
            this.buttonSettings.TabIndex = 13;
            this.buttonSettings.Text = "Settings...";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonEncoderCompare
            // 
            this.buttonEncoderCompare.Location = new System.Drawing.Point(87, 171);
            this.buttonEncoderCompare.Name = "buttonEncoderCompare";
            this.buttonEncoderCompare.Size = new System.Drawing.Size(120, 23);
            this.buttonEncoderCompare.TabIndex = 14;
            this.buttonEncoderCompare.Text = "Encoder compare...";
            this.buttonEncoderCompare.UseVisualStyleBackColor = true;
            this.buttonEncoderCompare.Click += new System.EventHandler(this.buttonEncoderCompare_Click);
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(3, 200);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(0, 13);
            this.labelError.TabIndex = 15;
            // 
            // ucWelteRiaAxisControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.buttonEncoderCompare);
            this.Controls.Add(this.buttonTuning);
            this.Controls.Add(this.buttonGraph);
            this.Controls.Add(this.buttonFindHome);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonGoto);
            this.Controls.Add(this.numericGotoVelocity);
            this.Controls.Add(this.labelGotoVelocity);
            this.Controls.Add(this.numericGotoPosition);
            this.Controls.Add(this.labelGotoPosition);
            this.Controls.Add(this.textBoxValues);
            this.Controls.Add(this.buttonGetValues);
            this.Controls.Add(this.checkBoxAutoGetValues);
            this.Controls.Add(this.labelAxis);
            this.Name = "ucWelteRiaAxisControl";
            this.Size = new System.Drawing.Size(366, 220);
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoVelocity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAxis;
        private System.Windows.Forms.CheckBox checkBoxAutoGetValues;
        private System.Windows.Forms.Button buttonGetValues;
        private System.Windows.Forms.TextBox textBoxValues;
        private System.Windows.Forms.Label labelGotoPosition;
        private System.Windows.Forms.NumericUpDown numericGotoPosition;
        private System.Windows.Forms.Label labelGotoVelocity;
        private System.Windows.Forms.NumericUpDown numericGotoVelocity;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonFindHome;
        private System.Windows.Forms.Button buttonGraph;
        private System.Windows.Forms.Button buttonTuning;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Button buttonEncoderCompare;
        private System.Windows.Forms.Label labelError;
    }
}
