using System.Windows.Forms;
using AltaNix.Controls;

namespace AlraDex.RenriVia
{
    partial class WelteRiaTuningForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.adjusterPosP = new ucAdjustableValue();
            this.adjusterVelD = new ucAdjustableValue();
            this.adjusterVelI = new ucAdjustableValue();
            this.adjusterVelP = new ucAdjustableValue();
            this.buttonReadValues = new Button();
            this.buttonSendValues = new Button();
            this.checkBoxAutoSend = new CheckBox();
            this.listViewSavedValues = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.buttonStash = new Button();
            this.buttonLoad = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Vel P:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Vel I:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Vel D:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Pos P:";
            // 
            // adjusterPosP
            // 
            this.adjusterPosP.AutoSize = true;
            this.adjusterPosP.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.adjusterPosP.Location = new System.Drawing.Point(71, 131);
            this.adjusterPosP.Name = "adjusterPosP";
            this.adjusterPosP.Size = new System.Drawing.Size(389, 23);
            this.adjusterPosP.TabIndex = 12;
            this.adjusterPosP.Value = 10D;
            // 
            // adjusterVelD
            // 
            this.adjusterVelD.AutoSize = true;
            this.adjusterVelD.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.adjusterVelD.Location = new System.Drawing.Point(71, 101);
            this.adjusterVelD.Name = "adjusterVelD";
            this.adjusterVelD.Size = new System.Drawing.Size(389, 23);
            this.adjusterVelD.TabIndex = 10;
            this.adjusterVelD.Value = 10D;
            // 
            // adjusterVelI
            // 
            this.adjusterVelI.AutoSize = true;
            this.adjusterVelI.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.adjusterVelI.Location = new System.Drawing.Point(71, 71);
            this.adjusterVelI.Name = "adjusterVelI";
            this.adjusterVelI.Size = new System.Drawing.Size(389, 23);
            this.adjusterVelI.TabIndex = 8;
            this.adjusterVelI.Value = 10D;
            // 
            // adjusterVelP
            // 
            this.adjusterVelP.AutoSize = true;
            this.adjusterVelP.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.adjusterVelP.Location = new System.Drawing.Point(71, 41);
            this.adjusterVelP.Name = "adjusterVelP";
            this.adjusterVelP.Size = new System.Drawing.Size(389, 23);
            this.adjusterVelP.TabIndex = 6;
            this.adjusterVelP.Value = 10D;
            // 
            // buttonReadValues
            // 
            this.buttonReadValues.Location = new System.Drawing.Point(15, 12);
            this.buttonReadValues.Name = "buttonReadValues";
            this.buttonReadValues.Size = new System.Drawing.Size(92, 23);
            this.buttonReadValues.TabIndex = 0;
            this.buttonReadValues.Text = "Read values";
            this.buttonReadValues.UseVisualStyleBackColor = true;
            this.buttonReadValues.Click += new System.EventHandler(this.buttonReadValues_Click);
            // 
            // buttonSendValues
            // 
            this.buttonSendValues.Location = new System.Drawing.Point(113, 12);
            this.buttonSendValues.Name = "buttonSendValues";
            this.buttonSendValues.Size = new System.Drawing.Size(92, 23);
            this.buttonSendValues.TabIndex = 1;
            this.buttonSendValues.Text = "Send values";
            this.buttonSendValues.UseVisualStyleBackColor = true;
            this.buttonSendValues.Click += new System.EventHandler(this.buttonSendValues_Click);
            // 
            // checkBoxAutoSend
            // 
            this.checkBoxAutoSend.AutoSize = true;
            this.checkBoxAutoSend.Location = new System.Drawing.Point(211, 16);
            this.checkBoxAutoSend.Name = "checkBoxAutoSend";
            this.checkBoxAutoSend.Size = new System.Drawing.Size(153, 17);
            this.checkBoxAutoSend.TabIndex = 2;
            this.checkBoxAutoSend.Text = "Auto-send changed values";
            this.checkBoxAutoSend.UseVisualStyleBackColor = true;
            // 
            // listViewSavedValues
            // 
            this.listViewSavedValues.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewSavedValues.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5});
            this.listViewSavedValues.FullRowSelect = true;
            this.listViewSavedValues.HideSelection = false;
            this.listViewSavedValues.Location = new System.Drawing.Point(476, 41);
            this.listViewSavedValues.Name = "listViewSavedValues";
            this.listViewSavedValues.Size = new System.Drawing.Size(349, 113);
            this.listViewSavedValues.TabIndex = 13;
            this.listViewSavedValues.UseCompatibleStateImageBehavior = false;
            this.listViewSavedValues.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Vel P";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Vel I";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Vel D";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Pos P";
            // 
            // buttonStash
            // 
            this.buttonStash.Location = new System.Drawing.Point(476, 12);
            this.buttonStash.Name = "buttonStash";
            this.buttonStash.Size = new System.Drawing.Size(75, 23);
            this.buttonStash.TabIndex = 3;
            this.buttonStash.Text = "Stash";
            this.buttonStash.UseVisualStyleBackColor = true;
            this.buttonStash.Click += new System.EventHandler(this.buttonStash_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(557, 12);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 4;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // WelteRiaTuningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 180);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonStash);
            this.Controls.Add(this.listViewSavedValues);
            this.Controls.Add(this.checkBoxAutoSend);
            this.Controls.Add(this.buttonSendValues);
            this.Controls.Add(this.buttonReadValues);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.adjusterPosP);
            this.Controls.Add(this.adjusterVelD);
            this.Controls.Add(this.adjusterVelI);
            this.Controls.Add(this.adjusterVelP);
            this.Name = "WelteRiaTuningForm";
            this.Text = "Tuning";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
