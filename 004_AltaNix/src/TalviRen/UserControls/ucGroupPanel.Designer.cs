using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    partial class ucGroupPanel
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// ucGroupPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ucGroupPanel";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(236, 224);
			this.SizeChanged += new System.EventHandler(this.ucGroupPanel_SizeChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucGroupPanel_Paint);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ucGroupPanel_Layout);
			this.ResumeLayout(false);

		}

        #endregion
    }
}
