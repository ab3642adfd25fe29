/*
 * Helpers for yes/no values stored as "1"/"0", for converting hotkeys between their database text,
 * display text and KeysModel, for static focus events, and for a tip window that closes itself.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using evrirex.Class;
using evrirex.Model;

namespace evrirex
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class Extension
    {
        public static bool ToBoolfrom01(string s)
        {
            // Only exactly "1" is true; null, "0" and "true" are all false.
            return s == "1";
        }

        public static string TointFromBool(bool b)
        {
            return b ? "1" : "0";
        }

        public static int ToInt(this string s, int def)
        {
            int i;
            // Null or non-numeric text gives def instead of throwing.
            return int.TryParse(s, out i) ? i : def;
        }

        //数据库中的快捷键 "修饰键+键"，如 "131072+65"
        public static KeysModel GetHotKeyBySQL(string s)
        {
            KeysModel model = new KeysModel();
            if (string.IsNullOrWhiteSpace(s))
                return model;
            string[] strs = s.Split('+');
            // Anything other than exactly two '+'-separated parts gives an empty model, and a
            // non-numeric part becomes 0, which is Keys.None. With "131072+65" the modifier is
            // Keys.Control and the key is Keys.A.
            if (strs.Length != 2)
                return model;
            model.RealKeyModifier = (Keys)strs[0].ToInt(0);
            model.Key = (Keys)strs[1].ToInt(0);
            return model;
        }
    
        //编辑框焦点变化，由键盘部分监听（触屏软键盘、暂停快捷键）
        public static event Action<Control, KeyProcEventArgs> KeyProcGetFocus;
        public static event Action<Control, KeyProcEventArgs> KeyProcLostFocus;

        /// <summary>
        /// The events are static, so listeners stay attached for the life of the process until they
        /// unsubscribe; raising them with no listener does nothing.
        /// </summary>
        public static void RaiseGetFocus(this Control control, KeyProcEventArgs e)
        {
            KeyProcGetFocus?.Invoke(control, e);
        }

        public static void RaiseLostFocus(this Control control, KeyProcEventArgs e)
        {
            KeyProcLostFocus?.Invoke(control, e);
        }

        //在 owner 附近显示一条提示，seconds 秒后自动关闭
        public static void ShowMessage(this string msg, Control owner, int seconds)
        {
            Form tip = new Form
            {
                Name = "MessageTip",
                Text = msg,
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = Color.FromArgb(49, 51, 53),
                Size = new Size(260, 40),
            };
            tip.Controls.Add(new Label { Text = msg, ForeColor = Color.White, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // Centres the tip over the owner's client area in screen coordinates when the owner
            // has a live handle, otherwise over the primary screen's working area. An owner at x
            // 100 and 800 wide puts the 260-wide tip at x 370.
            Rectangle r = owner != null && !owner.IsDisposed && owner.IsHandleCreated
                ? owner.RectangleToScreen(owner.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            tip.Location = new Point(r.Left + (r.Width - tip.Width) / 2, r.Top + (r.Height - tip.Height) / 2);
            // The interval is at least one second, so 0 or a negative value still shows the tip
            // for 1 s.
            Timer timer = new Timer { Interval = Math.Max(1, seconds) * 1000 };
            // Each call's timer disposes itself before closing its tip.
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            timer.Start();
            tip.Show();
        }

        //快捷键显示文字，如 "Control + Shift + Menu + A"
        public static string GetHotKeyByKeys(this KeysModel keys)
        {
            if (keys == null || keys.Key == Keys.None)
                return "";
            StringBuilder sb = new StringBuilder();
            // Modifiers are written in the fixed order Control, Shift, Alt, with Alt named by
            // Keys.Menu; Ctrl+Alt+F5 gives "Control + Menu + F5".
            if ((keys.RealKeyModifier & Keys.Control) == Keys.Control)
                sb.AppendFormat("{0} + ", Keys.Control);
            if ((keys.RealKeyModifier & Keys.Shift) == Keys.Shift)
                sb.AppendFormat("{0} + ", Keys.Shift);
            if ((keys.RealKeyModifier & Keys.Alt) == Keys.Alt)
                sb.AppendFormat("{0} + ", Keys.Menu);
            sb.Append(keys.Key.ToString());
            return sb.ToString();
        }

        //由显示文字得到快捷键，空或无法识别时 Key 为 0
        public static KeysModel ConvertHotKey(this string s)
        {
            KeysModel model = new KeysModel();
            if (string.IsNullOrWhiteSpace(s))
                return model;
            // Splits on " + " with the spaces. Every part but the last is a modifier name, and
            // unknown names are ignored, so "Control + Menu + F5" gives Control|Alt with key F5.
            string[] strs = s.Split(new[] { " + " }, StringSplitOptions.None);
            for (int i = 0; i < strs.Length - 1; i++)
            {
                if (strs[i] == Keys.Control.ToString()) model.RealKeyModifier |= Keys.Control;
                if (strs[i] == Keys.Shift.ToString()) model.RealKeyModifier |= Keys.Shift;
                if (strs[i] == Keys.Menu.ToString()) model.RealKeyModifier |= Keys.Alt;
            }
            Keys key;
            // Enum.TryParse also accepts a number such as "65". On failure the modifiers are
            // cleared and Key stays at its default.
            if (Enum.TryParse(strs[strs.Length - 1], out key))
                model.Key = key;
            else
                model.RealKeyModifier = Keys.None;
            return model;
        }
    }
}
