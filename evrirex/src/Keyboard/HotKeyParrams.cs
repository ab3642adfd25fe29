/*
 * Pairs a registered hotkey's combined key value with the function name reported when it is
 * pressed.
 */
using System.Windows.Forms;

namespace Keyboard
{
    /// <summary>
    /// 已注册的快捷键：键码（含修饰键）与功能名
    /// </summary>
    public class HotKeyParrams
    {
        public HotKeyParrams(Keys code, string name)
        {
            // Stored as an int so it equals the dictionary key that KeyBoardClass looks up.
            KeyCode = (int)code;
            Name = name;
        }

        public int KeyCode { get; private set; }
        public string Name { get; private set; }
    }
}
