/*
 * Uses the Information object from HandleInformation to search on the text box's text and pick one
 * result. SearchCompleted reports the matches: a single match finishes at once through
 * FinishSelect, and more than one shows the Select button. Select opens one FrmShowRect overlay
 * per match rectangle and starts a 40 ms timer. The timer polls the mouse until a left press lands
 * in a rectangle, then closes the overlays, selects that handle and raises FinishSelect.
 * StartSelect is raised before the overlays appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Shadow;
using System.Drawing.Drawing2D;
using HandleInformation;
using static HandleInformation.API;

namespace evrirex.UControls
{
    [DefaultProperty("Info")]
    [DefaultEvent("FinishSelect")]
    public class ucSearchText : DSkin.Controls.DSkinUserControl
    {
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.Controls.DSkinTextBox textBox1;
        private DSkin.Controls.DSkinButton Searchbutton;
        private DSkin.Controls.DSkinButton Selectbutton;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public event EventHandler StartSelect;
        public event HandleSelectedCompletedHandle FinishSelect;
        private Information info = new Information();//信息
        /// <summary>
        /// Maps each match handle to its screen rectangle. It is filled in Selectbutton_Click and
        /// read by the timer to test where the mouse is pressed.
        /// </summary>
        private Dictionary<IntPtr, RECT> dic_searchlist = new Dictionary<IntPtr, RECT>();
        /// <summary>
        /// Overlay forms created by this control. They are kept so that they can be closed when a
        /// selection finishes or a new one starts.
        /// </summary>
        private List<Form> lst_formRectSelect = new List<Form>();

        public ucSearchText()
        {
            InitializeComponent();
            textBox1.GotFocus += new EventHandler(this.TextBox_GotFocus);
            textBox1.LostFocus += new EventHandler(this.TextBox_LostFocus);
            info.SearchCompleted += new SearchCompletedHandler(info_SearchCompleted);
        }

        void info_SearchCompleted(Dictionary<IntPtr, HandleInfo> e)
        {
            if (e.Count == 1)
            {
                foreach (var item in e.Keys)
                {
                    // The loop only reads the single entry: it passes that key and value and
                    // stops.
                    FinishSelect?.Invoke(this, new HandleSelectedCompletedEventArgs(item, e[item]));
                    break;
                }
            }

            if (e.Count > 1)
            {
                Selectbutton.Visible = true;
            }

            if (e.Count <= 1)
            {
                Selectbutton.Visible = false;
            }
        }

        public Information Info
        {
            get { return info; }
        }

        private void Searchbutton_Click(object sender, EventArgs e)
        {
            info.SearchText(textBox1.Text, textBox1.Handle);
        }

        private void Selectbutton_Click(object sender, EventArgs e)
        {
            dic_searchlist.Clear();
            // The count is taken before the loop because closing a form removes it from OpenForms.
            // Each pass closes at most one form named "FrmShowRect" and does nothing once none is
            // left.
            int formCount = Application.OpenForms.Count;
            for (int i = 0; i < formCount; i++)
            {
                Application.OpenForms["FrmShowRect"]?.Close();
            }

            // The search list is refilled through the out parameter. Nothing happens unless at
            // least one rectangle comes back.
            if (info.IsMultiplicity(out dic_searchlist) && dic_searchlist.Count > 0)
            {
                StartSelect?.Invoke(this, new EventArgs());
                if (lst_formRectSelect.Count > 0)
                {
                    for (int i = 0; i < lst_formRectSelect.Count; i++)
                    {
                        lst_formRectSelect[i].Close();
                    }
                    lst_formRectSelect.Clear();
                }
                foreach (var item in dic_searchlist.Keys)
                {
                    var frmRect = new FrmShowRect();
                    lst_formRectSelect.Add(frmRect);
                    frmRect.Show();
                    // Each overlay is shown before its animation starts, so it is on screen while
                    // it moves to the match's rectangle.
                    frmRect.AnimateSelect(dic_searchlist[item].ToRectangle());
                }

                // Selection is done by polling, not by mouse events, so a press anywhere on the
                // screen is noticed.
                timer1.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Nothing is done while the left button is up. While it is down, the first rectangle
            // that contains the mouse wins and the loop stops.
            if (Control.MouseButtons == MouseButtons.Left)
            {
                foreach (var item in dic_searchlist.Keys)
                {
                    if (RECT.InRectangle(dic_searchlist[item], Control.MousePosition))
                    {
                        this.timer1.Enabled = false;
                        for (int i = 0; i < lst_formRectSelect.Count; i++)
                        {
                            lst_formRectSelect[i].Close();
                        }
                        // The handle is given to info before FinishSelect, so handlers see the
                        // chosen window in the Information object.
                        this.info.SelectHandle(item);
                        FinishSelect?.Invoke(this, new HandleSelectedCompletedEventArgs(this.info));
                        break;
                    }
                }
            }
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // Focus changes of the text box are passed on as KeyProcEventArgs of type TextBox,
            // with the text box as the control.
            this.RaiseLostFocus(new evrirex.Class.KeyProcEventArgs(evrirex.Class.KeyProcControlType.TextBox, sender as Control, null));
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.RaiseGetFocus(new evrirex.Class.KeyProcEventArgs(evrirex.Class.KeyProcControlType.TextBox, sender as Control, null));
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
            this.components = new System.ComponentModel.Container();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.textBox1 = new DSkin.Controls.DSkinTextBox();
            this.Searchbutton = new DSkin.Controls.DSkinButton();
            this.Selectbutton = new DSkin.Controls.DSkinButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.duiLabel1.Location = new System.Drawing.Point(2, 8);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(87, 20);
            this.duiLabel1.Text = "待搜索的金额";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox1.BitmapCache = false;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.textBox1.Location = new System.Drawing.Point(98, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 25);
            this.textBox1.TabIndex = 0;
            this.textBox1.TransparencyKey = System.Drawing.Color.Empty;
            this.textBox1.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.WaterText = "";
            this.textBox1.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // Searchbutton
            // 
            this.Searchbutton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Searchbutton.ButtonBorderWidth = 1;
            this.Searchbutton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Searchbutton.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Searchbutton.HoverColor = System.Drawing.Color.Empty;
            this.Searchbutton.HoverImage = null;
            this.Searchbutton.Location = new System.Drawing.Point(208, 6);
            this.Searchbutton.Name = "Searchbutton";
            this.Searchbutton.NormalImage = null;
            this.Searchbutton.PressColor = System.Drawing.Color.Empty;
            this.Searchbutton.PressedImage = null;
            this.Searchbutton.Radius = 2;
            this.Searchbutton.ShowButtonBorder = true;
            this.Searchbutton.Size = new System.Drawing.Size(53, 25);
            this.Searchbutton.TabIndex = 1;
            this.Searchbutton.Text = "搜索";
            this.Searchbutton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Searchbutton.TextPadding = 0;
            this.Searchbutton.Click += new System.EventHandler(this.Searchbutton_Click);
            // 
            // Selectbutton
            // 
            this.Selectbutton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Selectbutton.ButtonBorderWidth = 1;
            this.Selectbutton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Selectbutton.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Selectbutton.HoverColor = System.Drawing.Color.Empty;
            this.Selectbutton.HoverImage = null;
            this.Selectbutton.Location = new System.Drawing.Point(271, 6);
            this.Selectbutton.Name = "Selectbutton";
            this.Selectbutton.NormalImage = null;
            this.Selectbutton.PressColor = System.Drawing.Color.Empty;
            this.Selectbutton.PressedImage = null;
            this.Selectbutton.Radius = 2;
            this.Selectbutton.ShowButtonBorder = true;
            this.Selectbutton.Size = new System.Drawing.Size(53, 25);
            this.Selectbutton.TabIndex = 2;
            this.Selectbutton.Text = "选择";
            this.Selectbutton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Selectbutton.TextPadding = 0;
            this.Selectbutton.Visible = false;
            this.Selectbutton.Click += new System.EventHandler(this.Selectbutton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 40;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucSearchText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Selectbutton);
            this.Controls.Add(this.Searchbutton);
            this.Controls.Add(this.textBox1);
            this.DUIControls.Add(this.duiLabel1);
            this.Name = "ucSearchText";
            this.Size = new System.Drawing.Size(337, 36);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
