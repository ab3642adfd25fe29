/*
 * A hotkey's key and modifier flags, which KeyBoardClass.Register ORs together.
 */
using System.Windows.Forms;

namespace evrirex.Model
{
    /// <summary>
    /// 快捷键：键与修饰键
    /// </summary>
    public class KeysModel
    {
        public Keys Key { get; set; }
        public Keys RealKeyModifier { get; set; }
    }
}
