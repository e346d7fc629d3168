namespace AltaNix.Forms
{
  partial class NotificationForm2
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
      this.tableLayoutNotifications = new System.Windows.Forms.TableLayoutPanel();
      this.panelScroller = new System.Windows.Forms.Panel();
      this.labelNoNotifications = new System.Windows.Forms.Label();
      this.buttonClear = new System.Windows.Forms.Button();
      this.buttonShowDetails = new System.Windows.Forms.Button();
      this.textBoxDetails = new System.Windows.Forms.TextBox();
      this.timerRefresh = new System.Windows.Forms.Timer(this.components);
      this.labelNumNotifications = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.panelScroller.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutNotifications
      // 
      this.tableLayoutNotifications.AutoSize = true;
      this.tableLayoutNotifications.ColumnCount = 1;
      this.tableLayoutNotifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutNotifications.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutNotifications.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutNotifications.Name = "tableLayoutNotifications";
      this.tableLayoutNotifications.RowCount = 1;
      this.tableLayoutNotifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutNotifications.Size = new System.Drawing.Size(390, 26);
      this.tableLayoutNotifications.TabIndex = 0;
      // 
      // panelScroller
      // 
      this.panelScroller.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panelScroller.AutoScroll = true;
      this.panelScroller.BackColor = System.Drawing.Color.White;
      this.panelScroller.Controls.Add(this.labelNoNotifications);
      this.panelScroller.Controls.Add(this.tableLayoutNotifications);
      this.panelScroller.Location = new System.Drawing.Point(12, 29);
      this.panelScroller.Name = "panelScroller";
      this.panelScroller.Size = new System.Drawing.Size(390, 275);
      this.panelScroller.TabIndex = 1;
      this.panelScroller.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panelScroller_Scroll);
      // 
      // labelNoNotifications
      // 
      this.labelNoNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.labelNoNotifications.Location = new System.Drawing.Point(0, 0);
      this.labelNoNotifications.Name = "labelNoNotifications";
      this.labelNoNotifications.Size = new System.Drawing.Size(390, 275);
      this.labelNoNotifications.TabIndex = 1;
      this.labelNoNotifications.Text = "No notifications";
      this.labelNoNotifications.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelNoNotifications.Visible = false;
      // 
      // buttonClear
      // 
      this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonClear.Location = new System.Drawing.Point(212, 310);
      this.buttonClear.Name = "buttonClear";
      this.buttonClear.Size = new System.Drawing.Size(75, 23);
      this.buttonClear.TabIndex = 2;
      this.buttonClear.Text = "Clear";
      this.buttonClear.UseVisualStyleBackColor = true;
      this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
      // 
      // buttonShowDetails
      // 
      this.buttonShowDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonShowDetails.Enabled = false;
      this.buttonShowDetails.Location = new System.Drawing.Point(293, 310);
      this.buttonShowDetails.Name = "buttonShowDetails";
      this.buttonShowDetails.Size = new System.Drawing.Size(109, 23);
      this.buttonShowDetails.TabIndex = 2;
      this.buttonShowDetails.Text = "Show details >>";
      this.buttonShowDetails.UseVisualStyleBackColor = true;
      // 
      // textBoxDetails
      // 
      this.textBoxDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxDetails.Location = new System.Drawing.Point(408, 29);
      this.textBoxDetails.Multiline = true;
      this.textBoxDetails.Name = "textBoxDetails";
      this.textBoxDetails.Size = new System.Drawing.Size(312, 275);
      this.textBoxDetails.TabIndex = 3;
      // 
      // timerRefresh
      // 
      this.timerRefresh.Enabled = true;
      this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
      // 
      // labelNumNotifications
      // 
      this.labelNumNotifications.AutoSize = true;
      this.labelNumNotifications.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelNumNotifications.Location = new System.Drawing.Point(15, 13);
      this.labelNumNotifications.Name = "labelNumNotifications";
      this.labelNumNotifications.Size = new System.Drawing.Size(87, 13);
      this.labelNumNotifications.TabIndex = 4;
      this.labelNumNotifications.Text = "0 notifications";
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(405, 13);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(46, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Details";
      // 
      // NotificationForm2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(732, 345);
      this.Controls.Add(this.panelScroller);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.labelNumNotifications);
      this.Controls.Add(this.textBoxDetails);
      this.Controls.Add(this.buttonShowDetails);
      this.Controls.Add(this.buttonClear);
      this.Name = "NotificationForm";
      this.Text = "Notifications";
      this.panelScroller.ResumeLayout(false);
      this.panelScroller.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutNotifications;
    private System.Windows.Forms.Panel panelScroller;
    private System.Windows.Forms.Button buttonClear;
    private System.Windows.Forms.Button buttonShowDetails;
    private System.Windows.Forms.Label labelNoNotifications;
    private System.Windows.Forms.TextBox textBoxDetails;
    private System.Windows.Forms.Timer timerRefresh;
    private System.Windows.Forms.Label labelNumNotifications;
    private System.Windows.Forms.Label label2;
  }
}
