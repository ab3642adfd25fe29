#pragma warning disable 1591

namespace HandleInformation
{
    partial class UCSnap
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pbIcon
            // 
            this.BackgroundImage = ResourceAccessor.GetBitmap();
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "pbIcon";
            this.Size = new System.Drawing.Size(31, 30);
            this.Load += new System.EventHandler(this.pbIcon_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UCSnap_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCSnap_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UCSnap_MouseUp);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer tmr;
    }
}
#pragma warning restore 1591
