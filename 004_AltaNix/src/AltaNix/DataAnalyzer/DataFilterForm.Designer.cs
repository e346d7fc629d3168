using AltaNix;
using TalviRen.Scripting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AltaNix.DataAnalyzer
{
    public class DataFilterForm : SingleInstanceForm
    {
        public Func<object[], bool> FilterFunction;
        public Func<object[],double[]> TransformFunction;

        public DataFilterForm()
        {
            InitializeComponent();
            this.EnableDisableControls();
        }



        public event Action FunctionsChanged;

        private TextBox textBoxFilterExpression;
        private Button buttonApply;
        private TextBox textBoxAvailableVariables;
        private Label label2;
        private SplitContainer splitContainer1;
        private CheckBox checkBoxFiterExpression;
        private TextBox textBoxTransformData;
        private CheckBox checkBoxTransformData;
        private IContainer components = null;

        public string AvailableVariables { get=>this.textBoxAvailableVariables.Text; set => this.textBoxAvailableVariables.Text=value; }



        private void buttonApply_Click(object sender, EventArgs e)
        {
            string math = ExpressionCompiler.MathEnvironment();
            StringBuilder functionEnvironment = new StringBuilder();
            functionEnvironment.AppendLine("static List<double[]> dataset;");
            functionEnvironment.AppendLine("static int index;");
            functionEnvironment.AppendLine("static int setindex;"); // Index of line currently being walked over
            functionEnvironment.AppendLine("static double[] tmp = new double[100];");
            functionEnvironment.AppendLine(math);
            functionEnvironment.AppendLine("static double dx(int col) { if (index==0) return 0; return dataset[index][col]-dataset[index-1][col]; }");

            StringBuilder funcWrapper = new StringBuilder();
            funcWrapper.AppendLine("double[] x = (double[])args[0];");
            funcWrapper.AppendLine("index = (int)args[1];"); // index into full dataset
            funcWrapper.AppendLine("int count = (int)args[2];");
            funcWrapper.AppendLine("dataset = (List<double[]>)args[3];");
            funcWrapper.AppendLine("setindex = (int)args[4];");

            string filter = textBoxFilterExpression.Text;
            if (!this.checkBoxFiterExpression.Checked || filter.Trim() == "")
            {
                this.FilterFunction = null;
            }
            else
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(funcWrapper.ToString());
                    sb.AppendLine("return ");
                    sb.AppendLine(textBoxFilterExpression.Text);
                    sb.AppendLine(";");
                    FilterFunction = ExpressionCompiler.CompileFunction<object[], bool>(sb.ToString(), "args", functionEnvironment.ToString(), "using System.Collections.Generic;", null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Filter Function error: {ex.Message}");
                }
            }

            if (!this.checkBoxTransformData.Checked)
            {
                this.TransformFunction = null;
            }
            else
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(funcWrapper.ToString());
                    sb.AppendLine("x = (double[])x.Clone();");
                    sb.AppendLine(textBoxTransformData.Text ?? "");
                    sb.AppendLine(";");
                    sb.AppendLine("return x;");
                    TransformFunction = ExpressionCompiler.CompileFunction<object[], double[]>(sb.ToString(), "args", functionEnvironment.ToString(), "using System.Collections.Generic;", null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Transformation function error: {ex.Message}");
                }
            }
            FunctionsChanged?.Invoke();



        }

        private void checkBoxFiterExpression_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableDisableControls();
        }

        private void checkBoxTransformData_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableDisableControls();
        }

        private void EnableDisableControls()
        {
            this.textBoxFilterExpression.Enabled = this.checkBoxFiterExpression.Checked;
            this.textBoxTransformData.Enabled = this.checkBoxTransformData.Checked;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataFilterForm));
            this.textBoxFilterExpression = new System.Windows.Forms.TextBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.textBoxAvailableVariables = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBoxFiterExpression = new System.Windows.Forms.CheckBox();
            this.checkBoxTransformData = new System.Windows.Forms.CheckBox();
            this.textBoxTransformData = new System.Windows.Forms.TextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxFilterExpression
            // 
            this.textBoxFilterExpression.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilterExpression.Location = new System.Drawing.Point(3, 26);
            this.textBoxFilterExpression.Multiline = true;
            this.textBoxFilterExpression.Name = "textBoxFilterExpression";
            this.textBoxFilterExpression.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFilterExpression.Size = new System.Drawing.Size(388, 119);
            this.textBoxFilterExpression.TabIndex = 0;
            this.textBoxFilterExpression.Text = resources.GetString("textBoxFilterExpression.Text");
            this.textBoxFilterExpression.WordWrap = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonApply.Location = new System.Drawing.Point(15, 437);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 1;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // textBoxAvailableVariables
            // 
            this.textBoxAvailableVariables.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAvailableVariables.Location = new System.Drawing.Point(15, 329);
            this.textBoxAvailableVariables.Multiline = true;
            this.textBoxAvailableVariables.Name = "textBoxAvailableVariables";
            this.textBoxAvailableVariables.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxAvailableVariables.Size = new System.Drawing.Size(388, 102);
            this.textBoxAvailableVariables.TabIndex = 0;
            this.textBoxAvailableVariables.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 313);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Available variables:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxFiterExpression);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFilterExpression);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxTransformData);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxTransformData);
            this.splitContainer1.Size = new System.Drawing.Size(394, 298);
            this.splitContainer1.SplitterDistance = 148;
            this.splitContainer1.TabIndex = 3;
            // 
            // checkBoxFiterExpression
            // 
            this.checkBoxFiterExpression.AutoSize = true;
            this.checkBoxFiterExpression.Location = new System.Drawing.Point(3, 3);
            this.checkBoxFiterExpression.Name = "checkBoxFiterExpression";
            this.checkBoxFiterExpression.Size = new System.Drawing.Size(104, 17);
            this.checkBoxFiterExpression.TabIndex = 0;
            this.checkBoxFiterExpression.Text = "Filter expression:";
            this.checkBoxFiterExpression.UseVisualStyleBackColor = true;
            this.checkBoxFiterExpression.CheckedChanged += new System.EventHandler(this.checkBoxFiterExpression_CheckedChanged);
            // 
            // checkBoxTransformData
            // 
            this.checkBoxTransformData.AutoSize = true;
            this.checkBoxTransformData.Location = new System.Drawing.Point(3, 3);
            this.checkBoxTransformData.Name = "checkBoxTransformData";
            this.checkBoxTransformData.Size = new System.Drawing.Size(100, 17);
            this.checkBoxTransformData.TabIndex = 0;
            this.checkBoxTransformData.Text = "Transform data:";
            this.checkBoxTransformData.UseVisualStyleBackColor = true;
            this.checkBoxTransformData.CheckedChanged += new System.EventHandler(this.checkBoxTransformData_CheckedChanged);
            // 
            // textBoxTransformData
            // 
            this.textBoxTransformData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTransformData.Location = new System.Drawing.Point(3, 22);
            this.textBoxTransformData.Multiline = true;
            this.textBoxTransformData.Name = "textBoxTransformData";
            this.textBoxTransformData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTransformData.Size = new System.Drawing.Size(388, 122);
            this.textBoxTransformData.TabIndex = 0;
            this.textBoxTransformData.Text = resources.GetString("textBoxTransformData.Text");
            this.textBoxTransformData.WordWrap = false;
            // 
            // DataFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 472);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.textBoxAvailableVariables);
            this.Name = "DataFilterForm";
            this.Text = "Filter";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
