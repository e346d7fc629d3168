namespace AlraDex.ElmoTester
{
    partial class ElmoBitControlForm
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
            this.components = new System.ComponentModel.Container();
            this.checkBoxOut1 = new System.Windows.Forms.CheckBox();
            this.checkBoxOut2 = new System.Windows.Forms.CheckBox();
            this.checkBoxOut3 = new System.Windows.Forms.CheckBox();
            this.checkBoxOut4 = new System.Windows.Forms.CheckBox();
            this.labelInput1 = new System.Windows.Forms.Label();
            this.labelInput2 = new System.Windows.Forms.Label();
            this.labelInput3 = new System.Windows.Forms.Label();
            this.labelInput4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonPort1 = new System.Windows.Forms.Button();
            this.buttonPort2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxOut1
            // 
            this.checkBoxOut1.AutoSize = true;
            this.checkBoxOut1.Location = new System.Drawing.Point(12, 48);
            this.checkBoxOut1.Name = "checkBoxOut1";
            this.checkBoxOut1.Size = new System.Drawing.Size(154, 17);
            this.checkBoxOut1.TabIndex = 0;
            this.checkBoxOut1.Text = "Out1: [Start/Stop] or [Fans]";
            this.checkBoxOut1.UseVisualStyleBackColor = true;
            this.checkBoxOut1.CheckedChanged += new System.EventHandler(this.checkBoxOut1_CheckedChanged);
            // 
            // checkBoxOut2
            // 
            this.checkBoxOut2.AutoSize = true;
            this.checkBoxOut2.Location = new System.Drawing.Point(12, 71);
            this.checkBoxOut2.Name = "checkBoxOut2";
            this.checkBoxOut2.Size = new System.Drawing.Size(138, 17);
            this.checkBoxOut2.TabIndex = 0;
            this.checkBoxOut2.Text = "Out2: [Brake] or [Dew1]";
            this.checkBoxOut2.UseVisualStyleBackColor = true;
            this.checkBoxOut2.CheckedChanged += new System.EventHandler(this.checkBoxOut2_CheckedChanged);
            // 
            // checkBoxOut3
            // 
            this.checkBoxOut3.AutoSize = true;
            this.checkBoxOut3.Location = new System.Drawing.Point(12, 94);
            this.checkBoxOut3.Name = "checkBoxOut3";
            this.checkBoxOut3.Size = new System.Drawing.Size(152, 17);
            this.checkBoxOut3.TabIndex = 0;
            this.checkBoxOut3.Text = "Out3: [Direction] or [Dew2]";
            this.checkBoxOut3.UseVisualStyleBackColor = true;
            this.checkBoxOut3.CheckedChanged += new System.EventHandler(this.checkBoxOut3_CheckedChanged);
            // 
            // checkBoxOut4
            // 
            this.checkBoxOut4.AutoSize = true;
            this.checkBoxOut4.Location = new System.Drawing.Point(12, 117);
            this.checkBoxOut4.Name = "checkBoxOut4";
            this.checkBoxOut4.Size = new System.Drawing.Size(162, 17);
            this.checkBoxOut4.TabIndex = 0;
            this.checkBoxOut4.Text = "Out4: [Alarm reset] or [Dew3]";
            this.checkBoxOut4.UseVisualStyleBackColor = true;
            this.checkBoxOut4.CheckedChanged += new System.EventHandler(this.checkBoxOut4_CheckedChanged);
            // 
            // labelInput1
            // 
            this.labelInput1.AutoSize = true;
            this.labelInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInput1.Location = new System.Drawing.Point(203, 49);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new System.Drawing.Size(174, 15);
            this.labelInput1.TabIndex = 1;
            this.labelInput1.Text = "In1: [CW Region] or [Alt upper limit]";
            // 
            // labelInput2
            // 
            this.labelInput2.AutoSize = true;
            this.labelInput2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInput2.Location = new System.Drawing.Point(203, 72);
            this.labelInput2.Name = "labelInput2";
            this.labelInput2.Size = new System.Drawing.Size(179, 15);
            this.labelInput2.TabIndex = 1;
            this.labelInput2.Text = "In2: [CCW Region] or [Alt lower limit]";
            // 
            // labelInput3
            // 
            this.labelInput3.AutoSize = true;
            this.labelInput3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInput3.Location = new System.Drawing.Point(203, 95);
            this.labelInput3.Name = "labelInput3";
            this.labelInput3.Size = new System.Drawing.Size(144, 15);
            this.labelInput3.TabIndex = 1;
            this.labelInput3.Text = "In3: [Port1 M3 limit] or [none]";
            // 
            // labelInput4
            // 
            this.labelInput4.AutoSize = true;
            this.labelInput4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInput4.Location = new System.Drawing.Point(203, 118);
            this.labelInput4.Name = "labelInput4";
            this.labelInput4.Size = new System.Drawing.Size(144, 15);
            this.labelInput4.TabIndex = 1;
            this.labelInput4.Text = "In4: [Port2 M3 limit] or [none]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Note: LORRENO CDK700 ONLY";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonPort1
            // 
            this.buttonPort1.Location = new System.Drawing.Point(12, 167);
            this.buttonPort1.Name = "buttonPort1";
            this.buttonPort1.Size = new System.Drawing.Size(75, 23);
            this.buttonPort1.TabIndex = 3;
            this.buttonPort1.Text = "Goto Port1";
            this.buttonPort1.UseVisualStyleBackColor = true;
            this.buttonPort1.Click += new System.EventHandler(this.buttonPort1_Click);
            // 
            // buttonPort2
            // 
            this.buttonPort2.Location = new System.Drawing.Point(93, 167);
            this.buttonPort2.Name = "buttonPort2";
            this.buttonPort2.Size = new System.Drawing.Size(75, 23);
            this.buttonPort2.TabIndex = 3;
            this.buttonPort2.Text = "Goto Port2";
            this.buttonPort2.UseVisualStyleBackColor = true;
            this.buttonPort2.Click += new System.EventHandler(this.buttonPort2_Click);
            // 
            // ElmoBitControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 202);
            this.Controls.Add(this.buttonPort2);
            this.Controls.Add(this.buttonPort1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelInput4);
            this.Controls.Add(this.labelInput3);
            this.Controls.Add(this.labelInput2);
            this.Controls.Add(this.labelInput1);
            this.Controls.Add(this.checkBoxOut4);
            this.Controls.Add(this.checkBoxOut3);
            this.Controls.Add(this.checkBoxOut2);
            this.Controls.Add(this.checkBoxOut1);
            this.Name = "ElmoBitControlForm";
            this.Text = "I/O Control";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxOut1;
        private System.Windows.Forms.CheckBox checkBoxOut2;
        private System.Windows.Forms.CheckBox checkBoxOut3;
        private System.Windows.Forms.CheckBox checkBoxOut4;
        private System.Windows.Forms.Label labelInput1;
        private System.Windows.Forms.Label labelInput2;
        private System.Windows.Forms.Label labelInput3;
        private System.Windows.Forms.Label labelInput4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonPort1;
        private System.Windows.Forms.Button buttonPort2;
    }
}
