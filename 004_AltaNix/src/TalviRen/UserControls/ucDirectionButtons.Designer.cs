namespace TalviRen.UserControls
{
    partial class ucDirectionButtons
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
            if (disposing)
            {
                components?.Dispose();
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
            this.buttonUpLeft = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonUpRight = new System.Windows.Forms.Button();
            this.buttonDownRight = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonMiddle = new System.Windows.Forms.Button();
            this.buttonDownLeft = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonUpLeft
            // 
            this.buttonUpLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpLeft.Location = new System.Drawing.Point(19, 22);
            this.buttonUpLeft.Name = "buttonUpLeft";
            this.buttonUpLeft.Size = new System.Drawing.Size(75, 23);
            this.buttonUpLeft.TabIndex = 0;
            this.buttonUpLeft.Text = "UL";
            this.buttonUpLeft.UseVisualStyleBackColor = true;
            this.buttonUpLeft.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonUpLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonUpLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonUpLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonUpLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonUpLeft.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonUp
            // 
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUp.Location = new System.Drawing.Point(100, 22);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(75, 23);
            this.buttonUp.TabIndex = 1;
            this.buttonUp.Text = "U";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonUp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonUp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonUpRight
            // 
            this.buttonUpRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpRight.Location = new System.Drawing.Point(181, 22);
            this.buttonUpRight.Name = "buttonUpRight";
            this.buttonUpRight.Size = new System.Drawing.Size(75, 23);
            this.buttonUpRight.TabIndex = 2;
            this.buttonUpRight.Text = "UR";
            this.buttonUpRight.UseVisualStyleBackColor = true;
            this.buttonUpRight.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonUpRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonUpRight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonUpRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonUpRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonUpRight.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonDownRight
            // 
            this.buttonDownRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownRight.Location = new System.Drawing.Point(181, 80);
            this.buttonDownRight.Name = "buttonDownRight";
            this.buttonDownRight.Size = new System.Drawing.Size(75, 23);
            this.buttonDownRight.TabIndex = 2;
            this.buttonDownRight.Text = "DR";
            this.buttonDownRight.UseVisualStyleBackColor = true;
            this.buttonDownRight.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonDownRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonDownRight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonDownRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonDownRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonDownRight.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonRight
            // 
            this.buttonRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRight.Location = new System.Drawing.Point(181, 51);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(75, 23);
            this.buttonRight.TabIndex = 2;
            this.buttonRight.Text = "R";
            this.buttonRight.UseVisualStyleBackColor = true;
            this.buttonRight.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonRight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonRight.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonLeft
            // 
            this.buttonLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLeft.Location = new System.Drawing.Point(19, 51);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(75, 23);
            this.buttonLeft.TabIndex = 0;
            this.buttonLeft.Text = "L";
            this.buttonLeft.UseVisualStyleBackColor = true;
            this.buttonLeft.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonLeft.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonMiddle
            // 
            this.buttonMiddle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMiddle.Location = new System.Drawing.Point(100, 51);
            this.buttonMiddle.Name = "buttonMiddle";
            this.buttonMiddle.Size = new System.Drawing.Size(75, 23);
            this.buttonMiddle.TabIndex = 1;
            this.buttonMiddle.Text = "STOP";
            this.buttonMiddle.UseVisualStyleBackColor = true;
            this.buttonMiddle.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonMiddle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonMiddle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonMiddle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonMiddle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonMiddle.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonDownLeft
            // 
            this.buttonDownLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownLeft.Location = new System.Drawing.Point(19, 80);
            this.buttonDownLeft.Name = "buttonDownLeft";
            this.buttonDownLeft.Size = new System.Drawing.Size(75, 23);
            this.buttonDownLeft.TabIndex = 0;
            this.buttonDownLeft.Text = "DL";
            this.buttonDownLeft.UseVisualStyleBackColor = true;
            this.buttonDownLeft.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonDownLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonDownLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonDownLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonDownLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonDownLeft.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // buttonDown
            // 
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDown.Location = new System.Drawing.Point(100, 80);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(75, 23);
            this.buttonDown.TabIndex = 1;
            this.buttonDown.Text = "D";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.DirectionButton_Click);
            this.buttonDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyDown);
            this.buttonDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DirectionButton_KeyUp);
            this.buttonDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseDown);
            this.buttonDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DirectionButton_MouseUp);
            this.buttonDown.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.DirectionButton_PreviewKeyDown);
            // 
            // ucDirectionButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDownRight);
            this.Controls.Add(this.buttonRight);
            this.Controls.Add(this.buttonUpRight);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonDownLeft);
            this.Controls.Add(this.buttonMiddle);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonUpLeft);
            this.Name = "ucDirectionButtons";
            this.Size = new System.Drawing.Size(285, 119);
            this.Leave += new System.EventHandler(this.ucDirectionButtons_Leave);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button buttonDownRight;
        public System.Windows.Forms.Button buttonDown;
        public System.Windows.Forms.Button buttonDownLeft;
        public System.Windows.Forms.Button buttonRight;
        public System.Windows.Forms.Button buttonMiddle;
        public System.Windows.Forms.Button buttonLeft;
        public System.Windows.Forms.Button buttonUpRight;
        public System.Windows.Forms.Button buttonUp;
        public System.Windows.Forms.Button buttonUpLeft;
    }
}
