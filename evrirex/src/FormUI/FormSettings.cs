/*
 * Builds the settings dialog as a tab control with one page per settings user control. ShowSingle
 * keeps one instance by looking the form up by its Name in Application.OpenForms.
 */
using System.Drawing;
using System.Windows.Forms;
using evrirex.UControls;

namespace evrirex.FormUI
{
    /// <summary>
    /// 设置窗口：各设置控件作为分页
    /// </summary>
    public class FormSettings : Form
    {
        protected TabControl tabs;

        public FormSettings()
        {
            this.Name = "FormSettings";
            this.Text = "设置";
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(510, 400);
            tabs = new TabControl { Name = "tabs", Dock = DockStyle.Fill };
            this.Controls.Add(tabs);
            AddPage("常用设置", new ucSettings());
            AddPage("收银设置", new ucCashier());
            AddPage("提示设置", new ucTipInformation());
            AddPage("扫码设置", new ucScanCode());
        }

        private void AddPage(string title, Control page)
        {
            // Each tab is named "page_" plus the Name that the hosted control itself sets.
            TabPage tab = new TabPage(title) { Name = "page_" + page.Name };
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
        }

        //已打开时激活，否则新开
        public static void ShowSingle()
        {
            Form form = Application.OpenForms["FormSettings"] ?? new FormSettings();
            form.Show();
            form.Activate();
        }
    }
}
