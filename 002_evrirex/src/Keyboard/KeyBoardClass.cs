using System.Collections.Generic;

namespace Keyboard
{
    /// <summary>
    /// 全局键盘：快捷键与扫码枪
    /// </summary>
    public class KeyBoardClass
    {
        //扫码枪按键间隔（毫秒），小于此值视为扫码
        public static int KeySplitTime = 40;
        //已注册的快捷键，键为 Keys（含修饰键）的值
        public static Dictionary<int, HotKeyParrams> HotKeyCodes = new Dictionary<int, HotKeyParrams>();
    }
}
