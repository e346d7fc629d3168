/*
 * Lets the user read and set the negative and positive limits of a MaestroAxis. Get fills both
 * text boxes from the axis. Each Set button strictly parses its own box and sends only that one
 * value. Any parse or axis failure is shown in a message box, and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using ZalteNo;

namespace AlraDex.MaestroTester
{
    public class MaestroLimitsForm : Form
    {
        private TextBox textBoxNegativeLimit;
        private TextBox textBoxPositiveLimit;
        private Label label1;
        private Label label2;
        private Button buttonSetNegative;
        private Button buttonSetPositive;
        private Button buttonGet;
        private IContainer components = null;

        readonly MaestroAxis _maestroAxis;
        public MaestroLimitsForm(MaestroAxis maestroAxis)
        {
            InitializeComponent();
            _maestroAxis = maestroAxis;
            // This is applied after InitializeComponent, so every control it is given already
            // exists on the form.
            AutoTabOrder.Apply(this, 7);
        }

        private void buttonSetNegative_Click(object sender, EventArgs e)
        {
            try
            {
                // If parsing throws, the axis call is skipped, so the limit on the axis stays
                // unchanged.
                double v = StringUtil.ParseDoubleStrict(textBoxNegativeLimit.Text);
                _maestroAxis.SetNegativeLimit(v);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void buttonSetPositive_Click(object sender, EventArgs e)
        {
            try
            {
                double v = StringUtil.ParseDoubleStrict(textBoxPositiveLimit.Text);
                _maestroAxis.SetPositiveLimit(v);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void buttonGet_Click(object sender, EventArgs e)
        {
            try
            {
                // The negative limit is read and shown first; if reading the positive limit then
                // throws, the negative box already holds the new value while the positive box
                // keeps its old text.
                textBoxNegativeLimit.Text = StringUtil.FormatDoubleStrict(_maestroAxis.GetNegativeLimit());
                textBoxPositiveLimit.Text = StringUtil.FormatDoubleStrict(_maestroAxis.GetPositiveLimit());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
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
            textBoxNegativeLimit = new TextBox();
            textBoxPositiveLimit = new TextBox();
            label1 = new Label();
            label2 = new Label();
            buttonSetNegative = new Button();
            buttonSetPositive = new Button();
            buttonGet = new Button();
            SuspendLayout();
            // 
            // textBoxNegativeLimit
            // 
            textBoxNegativeLimit.Location = new Point(89, 38);
            textBoxNegativeLimit.Name = "textBoxNegativeLimit";
            textBoxNegativeLimit.Size = new Size(100, 20);
            textBoxNegativeLimit.TabIndex = 0;
            // 
            // textBoxPositiveLimit
            // 
            textBoxPositiveLimit.Location = new Point(89, 64);
            textBoxPositiveLimit.Name = "textBoxPositiveLimit";
            textBoxPositiveLimit.Size = new Size(100, 20);
            textBoxPositiveLimit.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 41);
            label1.Name = "label1";
            label1.Size = new Size(73, 13);
            label1.TabIndex = 1;
            label1.Text = "Negative limit:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 67);
            label2.Name = "label2";
            label2.Size = new Size(67, 13);
            label2.TabIndex = 1;
            label2.Text = "Positive limit:";
            // 
            // buttonSetNegative
            // 
            buttonSetNegative.Location = new Point(195, 36);
            buttonSetNegative.Name = "buttonSetNegative";
            buttonSetNegative.Size = new Size(75, 23);
            buttonSetNegative.TabIndex = 2;
            buttonSetNegative.Text = "Set";
            buttonSetNegative.UseVisualStyleBackColor = true;
            buttonSetNegative.Click += new EventHandler(buttonSetNegative_Click);
            // 
            // buttonSetPositive
            // 
            buttonSetPositive.Location = new Point(195, 62);
            buttonSetPositive.Name = "buttonSetPositive";
            buttonSetPositive.Size = new Size(75, 23);
            buttonSetPositive.TabIndex = 2;
            buttonSetPositive.Text = "Set";
            buttonSetPositive.UseVisualStyleBackColor = true;
            buttonSetPositive.Click += new EventHandler(buttonSetPositive_Click);
            // 
            // buttonGet
            // 
            buttonGet.Location = new Point(89, 9);
            buttonGet.Name = "buttonGet";
            buttonGet.Size = new Size(100, 23);
            buttonGet.TabIndex = 2;
            buttonGet.Text = "Get";
            buttonGet.UseVisualStyleBackColor = true;
            buttonGet.Click += new EventHandler(buttonGet_Click);
            // 
            // MaestroLimitsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(293, 103);
            Controls.Add(buttonGet);
            Controls.Add(buttonSetPositive);
            Controls.Add(buttonSetNegative);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(textBoxPositiveLimit);
            Controls.Add(textBoxNegativeLimit);
            Name = "MaestroLimitsForm";
            Text = "Axis limits";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
