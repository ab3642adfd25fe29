using System;
using System.Runtime.InteropServices;

namespace Keyboard
{
    /// <summary>
    /// Win32 接口
    /// </summary>
    public class Native
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();
    }
}
