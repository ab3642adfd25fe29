/*
 * Installs one low-level keyboard hook and turns key events into hotkey presses or barcode scans.
 * The hook callback only copies the key data and posts OnKey to the UI context captured in Start.
 * OnKey tracks modifier state, raises HotKeyPressed for registered combinations and passes
 * unmodified keys to Scan. Scan treats digits and letters that arrive less than KeySplitTime ms
 * apart and end with Enter as one scanned code. Start must run on the UI thread before any events
 * fire; Stop removes the hook.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evrirex;
using evrirex.Class;
using evrirex.Model;
using evrirex.Settings;

namespace Keyboard
{
    /// <summary>
    /// 全局键盘：低级键盘钩子上的快捷键与 USB 扫码枪
    /// </summary>
    public class KeyBoardClass
    {
        //扫码枪按键间隔（毫秒），小于此值视为扫码
        public static int KeySplitTime = 40;
        //已注册的快捷键，键为 Keys（含修饰键）的值
        public static Dictionary<int, HotKeyParrams> HotKeyCodes = new Dictionary<int, HotKeyParrams>();
        //快捷键编辑框有焦点时暂停快捷键
        public static bool Paused;

        //按下已注册的快捷键（功能名）
        public static event Action<string> HotKeyPressed;
        //扫到一个码
        public static event Action<string> CodeScanned;

        /// <summary>
        /// Nonzero while the hook is installed; a repeated Start uses it to skip reinstalling.
        /// </summary>
        private static IntPtr hookId = IntPtr.Zero;
        /// <summary>
        /// Kept in a static field so the delegate handed to unmanaged code is not garbage-collected
        /// while the hook is installed.
        /// </summary>
        private static Native.LowLevelKeyboardProc proc;
        private static SynchronizationContext ui;
        /// <summary>
        /// The Shift, Control and Alt flags currently held, as seen by this hook.
        /// </summary>
        private static Keys modifiers = Keys.None;
        private static readonly StringBuilder scanBuffer = new StringBuilder();
        /// <summary>
        /// Hook timestamp (ms) of the previous key that reached Scan.
        /// </summary>
        private static uint lastKeyTime;
        /// <summary>
        /// The on-screen keyboard process started in touch mode, or null.
        /// </summary>
        private static Process osk;

        //安装钩子，按保存的设置注册快捷键（程序启动时在界面线程调用）
        public static void Start()
        {
            KeySplitTime = Local.KeySplitTime;
            Register(Local.HotKey_Pay_Enabled, Local.HotKey_Pay_Keys, "收款");
            Register(Local.HotKey_Refund_Enabled, Local.HotKey_Refund_Keys, "退款");
            Register(Local.HotKey_Record_Enabled, Local.HotKey_Record_Keys, "班结");
            Register(Local.HotKey_RecordDetail_Enabled, Local.HotKey_RecordDetail_Keys, "明细");
            // The mobile and bank card shortcuts are registered only when Center.MIS_Disabled is
            // true.
            Register(Center.MIS_Disabled, Local.HotKey_mobile_Keys, "移动支付");
            Register(Center.MIS_Disabled, Local.HotKey_bank_Keys, "银行卡");
            // These subscriptions are added on every Start call, before the early return below, so
            // only the hook installation is guarded against repetition.
            Extension.KeyProcGetFocus += (c, e) => FocusChanged(e, true);
            Extension.KeyProcLostFocus += (c, e) => FocusChanged(e, false);
            if (hookId != IntPtr.Zero)
                return;
            // When the calling thread has no context, a new WindowsFormsSynchronizationContext is
            // created.
            ui = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            proc = HookCallback;
            try
            {
                // The process module handle and thread id 0 make this a global low-level hook. If
                // the call fails without throwing, hookId stays zero, and the log line below shows
                // that.
                hookId = Native.SetWindowsHookEx(Native.WH_KEYBOARD_LL, proc, Native.GetModuleHandle(null), 0);
            }
            catch (Exception ex)
            {
                Logs.WriteLine(Logs.LogType.exception, "安装键盘钩子失败:{0}", ex.Message);
            }
            Logs.WriteLine(Logs.LogType.info, "键盘钩子:{0} 快捷键:{1}个", hookId, HotKeyCodes.Count);
        }

        public static void Stop()
        {
            if (hookId != IntPtr.Zero)
                Native.UnhookWindowsHookEx(hookId);
            hookId = IntPtr.Zero;
        }

        private static void Register(bool enabled, KeysModel keys, string name)
        {
            if (!enabled || keys.Key == Keys.None)
                return;
            // For example, Keys.F2 with Keys.Control gives the same int that OnKey builds from key
            // | modifiers. A second registration of the same combination replaces the name.
            HotKeyParrams p = new HotKeyParrams(keys.Key | keys.RealKeyModifier, name);
            HotKeyCodes[p.KeyCode] = p;
        }

        //快捷键编辑框：Tag false 暂停、true 恢复；文本框：触屏模式下打开、关闭软键盘
        private static void FocusChanged(KeyProcEventArgs e, bool got)
        {
            // Tag is cast to bool, so these controls must carry a bool Tag; Tag false pauses
            // hotkeys and true resumes them.
            if (e.ControlType == KeyProcControlType.KeyAllHijacking)
                Paused = !(bool)e.Tag;
            else if (e.ControlType == KeyProcControlType.TextBox && Local.Touch_Mode)
            {
                try
                {
                    // A new process starts only when none is running; on platforms other than
                    // Win32NT it starts xvkbd instead.
                    if (got && (osk == null || osk.HasExited))
                        osk = Process.Start(Environment.OSVersion.Platform == PlatformID.Win32NT ? "osk.exe" : "xvkbd");
                    else if (!got && osk != null && !osk.HasExited)
                    {
                        osk.Kill();
                        osk = null;
                    }
                }
                catch (Exception ex)
                {
                    Logs.WriteLine(Logs.LogType.error, "软键盘:{0}", ex.Message);
                }
            }
        }

        private static IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // A negative nCode must go straight to CallNextHookEx without processing.
            if (nCode >= 0)
            {
                // The struct is copied now because lParam is valid only during this callback.
                var kb = (Native.KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(Native.KBDLLHOOKSTRUCT));
                bool down = (int)wParam == Native.WM_KEYDOWN || (int)wParam == Native.WM_SYSKEYDOWN;
                // Post is asynchronous, so the hook returns quickly and OnKey runs on the UI
                // thread in arrival order.
                ui.Post(_ => OnKey((Keys)kb.vkCode, down, kb.time), null);
            }
            // The next hook is always called, so no key is swallowed: hotkeys and scanned
            // characters still reach the focused window.
            return Native.CallNextHookEx(hookId, nCode, wParam, lParam);
        }

        private static Keys ModifierOf(Keys key)
        {
            switch (key)
            {
                // Left and right variants map to one flag, so releasing either Shift clears Shift
                // even while the other is still held.
                case Keys.ShiftKey: case Keys.LShiftKey: case Keys.RShiftKey: return Keys.Shift;
                case Keys.ControlKey: case Keys.LControlKey: case Keys.RControlKey: return Keys.Control;
                case Keys.Menu: case Keys.LMenu: case Keys.RMenu: return Keys.Alt;
            }
            return Keys.None;
        }

        //一个按键（界面线程）；time 为按键时间（毫秒）
        public static void OnKey(Keys key, bool down, uint time)
        {
            Keys modifier = ModifierOf(key);
            if (modifier != Keys.None)
            {
                modifiers = down ? modifiers | modifier : modifiers & ~modifier;
                return;
            }
            // Key-up events matter only for modifiers.
            if (!down)
                return;
            HotKeyParrams p;
            // For example, holding Ctrl and pressing F2 looks up F2|Control. The hotkey check runs
            // before scanning and does not stop the key from also reaching Scan.
            if (!Paused && HotKeyCodes.TryGetValue((int)(key | modifiers), out p))
                HotKeyPressed?.Invoke(p.Name);
            // A key pressed with any modifier held, including a Shift-typed letter, is never part
            // of a scan.
            if (modifiers == Keys.None)
                Scan(key, time);
        }

        //间隔都小于 KeySplitTime、以回车结束的一串按键是扫码
        private static void Scan(Keys key, uint time)
        {
            // The unchecked subtraction survives wraparound of the 32-bit millisecond counter. For
            // example, last 4294967290 and time 5 give 11.
            bool fast = unchecked(time - lastKeyTime) < KeySplitTime;
            lastKeyTime = time;
            // A slow key starts a new buffer and is still kept, so the first character of a scan,
            // typed after a pause, begins the code.
            if (!fast)
                scanBuffer.Clear();
            if (key >= Keys.D0 && key <= Keys.D9)
                scanBuffer.Append((char)('0' + (key - Keys.D0)));
            else if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
                scanBuffer.Append((char)('0' + (key - Keys.NumPad0)));
            else if (key >= Keys.A && key <= Keys.Z)
                scanBuffer.Append((char)('A' + (key - Keys.A)));
            else
            {
                // Enter must itself arrive fast. For example, keys 6,9,0,1 arriving 10 ms apart
                // and then Enter raise CodeScanned("6901"). Any other key, or a slow Enter,
                // discards the buffer.
                if (key == Keys.Enter && fast && scanBuffer.Length > 0)
                {
                    string code = scanBuffer.ToString();
                    Logs.WriteLine(Logs.LogType.info, "扫码:{0}", code);
                    CodeScanned?.Invoke(code);
                }
                scanBuffer.Clear();
            }
        }
    }
}
