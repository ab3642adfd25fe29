/*
 * Sends synthetic keyboard input through the Win32 keybd_event call. KeyDown and KeyUp each send
 * one virtual-key event, KeyPress wraps a key in its modifier presses and releases, and TypeChar
 * maps one character onto a KeyPress.
 */
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// 模拟按键（Win32 keybd_event）
    /// </summary>
    public static class InputSimulator
    {
        private const uint KEYEVENTF_KEYUP = 0x0002;

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, System.UIntPtr dwExtraInfo);

        public static void KeyDown(Keys key)
        {
            // The cast to byte passes only the low eight bits of the Keys value, which hold the
            // virtual-key code, so modifier flags such as Keys.Control are dropped here.
            keybd_event((byte)key, 0, 0, System.UIntPtr.Zero);
        }

        public static void KeyUp(Keys key)
        {
            keybd_event((byte)key, 0, KEYEVENTF_KEYUP, System.UIntPtr.Zero);
        }

        //按下并松开一个键，modifiers 为 Keys.Control/Shift/Alt 的组合
        public static void KeyPress(Keys key, Keys modifiers = Keys.None)
        {
            // Modifiers go down before the key and come up in reverse order after it, so that, for
            // example, Control plus Shift plus S reaches the target as one chord.
            if ((modifiers & Keys.Control) == Keys.Control) KeyDown(Keys.ControlKey);
            if ((modifiers & Keys.Shift) == Keys.Shift) KeyDown(Keys.ShiftKey);
            if ((modifiers & Keys.Alt) == Keys.Alt) KeyDown(Keys.Menu);
            KeyDown(key);
            Thread.Sleep(5);
            KeyUp(key);
            if ((modifiers & Keys.Alt) == Keys.Alt) KeyUp(Keys.Menu);
            if ((modifiers & Keys.Shift) == Keys.Shift) KeyUp(Keys.ShiftKey);
            if ((modifiers & Keys.Control) == Keys.Control) KeyUp(Keys.ControlKey);
        }

        //输入一个字符（数字、字母、回车）
        public static void TypeChar(char c)
        {
            // Anything that is not CR, LF, a digit or an ASCII letter sends nothing; an uppercase
            // letter such as 'C' sends Keys.A + 2, which is Keys.C, with Shift held.
            if (c == '\r' || c == '\n')
                KeyPress(Keys.Enter);
            else if (char.IsDigit(c))
                KeyPress(Keys.D0 + (c - '0'));
            else if (c >= 'a' && c <= 'z')
                KeyPress(Keys.A + (c - 'a'));
            else if (c >= 'A' && c <= 'Z')
                KeyPress(Keys.A + (c - 'A'), Keys.Shift);
        }
    }
}
