#pragma warning disable 1591

namespace HandleInformation
{
    partial class ucSearchText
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
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tlpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpSearch
            // 
            this.tlpSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpSearch.AutoSize = true;
            this.tlpSearch.ColumnCount = 4;
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Controls.Add(this.lblSearch, 0, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 1, 0);
            this.tlpSearch.Controls.Add(this.btnSearch, 2, 0);
            this.tlpSearch.Controls.Add(this.btnFirst, 3, 0);
            this.tlpSearch.Location = new System.Drawing.Point(-2, -1);
            this.tlpSearch.Name = StringDecoder.GetString(984103744);
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(337, 36);
            this.tlpSearch.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font(StringDecoder.GetString(984103848), 10F);
            this.lblSearch.Location = new System.Drawing.Point(3, 8);
            this.lblSearch.Name = StringDecoder.GetString(984103833);
            this.lblSearch.Size = new System.Drawing.Size(93, 20);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = StringDecoder.GetString(984103828);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearch.Font = new System.Drawing.Font(StringDecoder.GetString(984103848), 10F);
            this.txtSearch.Location = new System.Drawing.Point(102, 5);
            this.txtSearch.Name = StringDecoder.GetString(984103929);
            this.txtSearch.Size = new System.Drawing.Size(114, 25);
            this.txtSearch.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSearch.Font = new System.Drawing.Font(StringDecoder.GetString(984103848), 10F);
            this.btnSearch.Location = new System.Drawing.Point(222, 3);
            this.btnSearch.Name = StringDecoder.GetString(984103914);
            this.btnSearch.Size = new System.Drawing.Size(53, 30);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = StringDecoder.GetString(984103903);
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnFirst.AutoSize = true;
            this.btnFirst.Font = new System.Drawing.Font(StringDecoder.GetString(984103848), 10F);
            this.btnFirst.Location = new System.Drawing.Point(281, 3);
            this.btnFirst.Name = StringDecoder.GetString(984103892);
            this.btnFirst.Size = new System.Drawing.Size(53, 30);
            this.btnFirst.TabIndex = 3;
            this.btnFirst.Text = StringDecoder.GetString(984103481);
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Visible = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucSearchText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tlpSearch);
            this.Name = StringDecoder.GetString(984103478);
            this.Size = new System.Drawing.Size(337, 36);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Timer timer1;
    }
}
#pragma warning restore 1591
