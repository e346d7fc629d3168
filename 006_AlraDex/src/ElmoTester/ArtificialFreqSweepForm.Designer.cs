namespace AlraDex.ElmoTester
{
    partial class ArtificialFreqSweepForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArtificialFreqSweepForm));
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutVars = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxVarName0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxVarValue0 = new System.Windows.Forms.TextBox();
            this.textBoxVarName1 = new System.Windows.Forms.TextBox();
            this.textBoxVarName2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxVarValue1 = new System.Windows.Forms.TextBox();
            this.textBoxVarValue2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericMinFreq = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericMaxFreq = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericNumPoints = new TalviRen.UserControls.ucDoubleUpDown();
            this.textBoxVarName3 = new System.Windows.Forms.TextBox();
            this.textBoxVarName4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxVarValue3 = new System.Windows.Forms.TextBox();
            this.textBoxVarValue4 = new System.Windows.Forms.TextBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.panelVars = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutVars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumPoints)).BeginInit();
            this.panelVars.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Transfer function:";
            // 
            // tableLayoutVars
            // 
            this.tableLayoutVars.AutoSize = true;
            this.tableLayoutVars.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutVars.ColumnCount = 3;
            this.tableLayoutVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutVars.Controls.Add(this.textBoxVarName0, 0, 3);
            this.tableLayoutVars.Controls.Add(this.label2, 1, 3);
            this.tableLayoutVars.Controls.Add(this.textBoxVarValue0, 2, 3);
            this.tableLayoutVars.Controls.Add(this.textBoxVarName1, 0, 4);
            this.tableLayoutVars.Controls.Add(this.textBoxVarName2, 0, 5);
            this.tableLayoutVars.Controls.Add(this.label3, 1, 4);
            this.tableLayoutVars.Controls.Add(this.label4, 1, 5);
            this.tableLayoutVars.Controls.Add(this.textBoxVarValue1, 2, 4);
            this.tableLayoutVars.Controls.Add(this.textBoxVarValue2, 2, 5);
            this.tableLayoutVars.Controls.Add(this.label5, 0, 0);
            this.tableLayoutVars.Controls.Add(this.label6, 0, 2);
            this.tableLayoutVars.Controls.Add(this.label7, 0, 1);
            this.tableLayoutVars.Controls.Add(this.numericMinFreq, 2, 0);
            this.tableLayoutVars.Controls.Add(this.numericMaxFreq, 2, 1);
            this.tableLayoutVars.Controls.Add(this.numericNumPoints, 2, 2);
            this.tableLayoutVars.Controls.Add(this.textBoxVarName3, 0, 6);
            this.tableLayoutVars.Controls.Add(this.textBoxVarName4, 0, 7);
            this.tableLayoutVars.Controls.Add(this.label8, 1, 6);
            this.tableLayoutVars.Controls.Add(this.label9, 1, 7);
            this.tableLayoutVars.Controls.Add(this.textBoxVarValue3, 2, 6);
            this.tableLayoutVars.Controls.Add(this.textBoxVarValue4, 2, 7);
            this.tableLayoutVars.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutVars.Name = "tableLayoutVars";
            this.tableLayoutVars.RowCount = 8;
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutVars.Size = new System.Drawing.Size(181, 224);
            this.tableLayoutVars.TabIndex = 8;
            // 
            // textBoxVarName0
            // 
            this.textBoxVarName0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarName0.Location = new System.Drawing.Point(3, 87);
            this.textBoxVarName0.Name = "textBoxVarName0";
            this.textBoxVarName0.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarName0.TabIndex = 0;
            this.textBoxVarName0.Text = "Jm";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "=";
            // 
            // textBoxVarValue0
            // 
            this.textBoxVarValue0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarValue0.Location = new System.Drawing.Point(108, 87);
            this.textBoxVarValue0.Name = "textBoxVarValue0";
            this.textBoxVarValue0.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarValue0.TabIndex = 0;
            this.textBoxVarValue0.Text = ".25";
            // 
            // textBoxVarName1
            // 
            this.textBoxVarName1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarName1.Location = new System.Drawing.Point(3, 115);
            this.textBoxVarName1.Name = "textBoxVarName1";
            this.textBoxVarName1.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarName1.TabIndex = 0;
            this.textBoxVarName1.Text = "Jl";
            // 
            // textBoxVarName2
            // 
            this.textBoxVarName2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarName2.Location = new System.Drawing.Point(3, 143);
            this.textBoxVarName2.Name = "textBoxVarName2";
            this.textBoxVarName2.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarName2.TabIndex = 0;
            this.textBoxVarName2.Text = "Kcv";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "=";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(87, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "=";
            // 
            // textBoxVarValue1
            // 
            this.textBoxVarValue1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarValue1.Location = new System.Drawing.Point(108, 115);
            this.textBoxVarValue1.Name = "textBoxVarValue1";
            this.textBoxVarValue1.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarValue1.TabIndex = 0;
            this.textBoxVarValue1.Text = "1.31";
            // 
            // textBoxVarValue2
            // 
            this.textBoxVarValue2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarValue2.Location = new System.Drawing.Point(108, 143);
            this.textBoxVarValue2.Name = "textBoxVarValue2";
            this.textBoxVarValue2.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarValue2.TabIndex = 0;
            this.textBoxVarValue2.Text = "3.000";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Min freq:";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "Num points:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "Max freq:";
            // 
            // numericMinFreq
            // 
            this.numericMinFreq.DoubleValue = 1D;
            this.numericMinFreq.IntValue = 1;
            this.numericMinFreq.Location = new System.Drawing.Point(108, 3);
            this.numericMinFreq.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericMinFreq.Name = "numericMinFreq";
            this.numericMinFreq.Size = new System.Drawing.Size(70, 22);
            this.numericMinFreq.TabIndex = 2;
            this.numericMinFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinFreq.ValueChanged += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // numericMaxFreq
            // 
            this.numericMaxFreq.DoubleValue = 1250D;
            this.numericMaxFreq.IntValue = 1250;
            this.numericMaxFreq.Location = new System.Drawing.Point(108, 31);
            this.numericMaxFreq.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericMaxFreq.Name = "numericMaxFreq";
            this.numericMaxFreq.Size = new System.Drawing.Size(70, 22);
            this.numericMaxFreq.TabIndex = 2;
            this.numericMaxFreq.Value = new decimal(new int[] {
            1250,
            0,
            0,
            0});
            this.numericMaxFreq.ValueChanged += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // numericNumPoints
            // 
            this.numericNumPoints.DoubleValue = 256D;
            this.numericNumPoints.IntValue = 256;
            this.numericNumPoints.Location = new System.Drawing.Point(108, 59);
            this.numericNumPoints.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericNumPoints.Name = "numericNumPoints";
            this.numericNumPoints.Size = new System.Drawing.Size(70, 22);
            this.numericNumPoints.TabIndex = 2;
            this.numericNumPoints.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericNumPoints.ValueChanged += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // textBoxVarName3
            // 
            this.textBoxVarName3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarName3.Location = new System.Drawing.Point(3, 171);
            this.textBoxVarName3.Name = "textBoxVarName3";
            this.textBoxVarName3.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarName3.TabIndex = 0;
            this.textBoxVarName3.Text = "Ks";
            // 
            // textBoxVarName4
            // 
            this.textBoxVarName4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarName4.Location = new System.Drawing.Point(3, 199);
            this.textBoxVarName4.Name = "textBoxVarName4";
            this.textBoxVarName4.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarName4.TabIndex = 0;
            this.textBoxVarName4.Text = "Tc";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(87, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "=";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(87, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "=";
            // 
            // textBoxVarValue3
            // 
            this.textBoxVarValue3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarValue3.Location = new System.Drawing.Point(108, 171);
            this.textBoxVarValue3.Name = "textBoxVarValue3";
            this.textBoxVarValue3.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarValue3.TabIndex = 0;
            this.textBoxVarValue3.Text = "21000";
            // 
            // textBoxVarValue4
            // 
            this.textBoxVarValue4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxVarValue4.Location = new System.Drawing.Point(108, 199);
            this.textBoxVarValue4.Name = "textBoxVarValue4";
            this.textBoxVarValue4.Size = new System.Drawing.Size(70, 22);
            this.textBoxVarValue4.TabIndex = 0;
            this.textBoxVarValue4.Text = "1800000.000";
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.Location = new System.Drawing.Point(460, 328);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 10;
            this.buttonUpdate.Text = "&Apply";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // textBoxCode
            // 
            this.textBoxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCode.Location = new System.Drawing.Point(220, 25);
            this.textBoxCode.Multiline = true;
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCode.Size = new System.Drawing.Size(315, 297);
            this.textBoxCode.TabIndex = 9;
            this.textBoxCode.Text = resources.GetString("textBoxCode.Text");
            this.textBoxCode.WordWrap = false;
            // 
            // panelVars
            // 
            this.panelVars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelVars.AutoScroll = true;
            this.panelVars.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVars.Controls.Add(this.tableLayoutVars);
            this.panelVars.Location = new System.Drawing.Point(12, 25);
            this.panelVars.Name = "panelVars";
            this.panelVars.Size = new System.Drawing.Size(202, 326);
            this.panelVars.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Variables:";
            // 
            // ArtificialFreqSweepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 363);
            this.Controls.Add(this.panelVars);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.textBoxCode);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label1);
            this.Name = "ArtificialFreqSweepForm";
            this.Text = "Artificial frequency sweep";
            this.tableLayoutVars.ResumeLayout(false);
            this.tableLayoutVars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumPoints)).EndInit();
            this.panelVars.ResumeLayout(false);
            this.panelVars.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutVars;
        private System.Windows.Forms.TextBox textBoxVarName0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxVarValue0;
        private System.Windows.Forms.TextBox textBoxVarName1;
        private System.Windows.Forms.TextBox textBoxVarName2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxVarValue1;
        private System.Windows.Forms.TextBox textBoxVarValue2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private TalviRen.UserControls.ucDoubleUpDown numericMinFreq;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxFreq;
        private TalviRen.UserControls.ucDoubleUpDown numericNumPoints;
        private System.Windows.Forms.TextBox textBoxVarName3;
        private System.Windows.Forms.TextBox textBoxVarName4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxVarValue3;
        private System.Windows.Forms.TextBox textBoxVarValue4;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Panel panelVars;
        private System.Windows.Forms.Label label10;
    }
}
