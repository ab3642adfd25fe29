using System.Windows.Forms;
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
            return s == "1";
        }

        public static string TointFromBool(bool b)
        {
            return b ? "1" : "0";
        }

        public static int ToInt(this string s, int def)
        {
            int i;
            return int.TryParse(s, out i) ? i : def;
        }

        //数据库中的快捷键 "修饰键+键"，如 "131072+65"
        public static KeysModel GetHotKeyBySQL(string s)
        {
            KeysModel model = new KeysModel();
            if (string.IsNullOrWhiteSpace(s))
                return model;
            string[] strs = s.Split('+');
            if (strs.Length != 2)
                return model;
            model.RealKeyModifier = (Keys)strs[0].ToInt(0);
            model.Key = (Keys)strs[1].ToInt(0);
            return model;
        }
    }
}
