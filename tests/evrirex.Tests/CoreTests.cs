using System.Drawing;
using System.Windows.Forms;
using evrirex;
using evrirex.FormUI;
using evrirex.Model;
using evrirex.Settings;
using Xunit;

namespace evrirex.Tests
{
    // 启动、本地配置、悬浮窗位置
    [Collection("UI")]
    public class CoreTests
    {
        public CoreTests()
        {
            TestEnv.Init();
        }

        [Fact]
        public void Start_Init_WritesDefaultsIntoConfig()
        {
            // 如同新装：没有这两行（Local 的缓存先改成别的值，Init 才会写回默认值）
            Local.Print_Port = 1;
            Local.PaySuccess_AutoClose_Time = 1;
            Gvar.WriteProfileString("print_port", "");
            Gvar.WriteProfileString("paysuccess_autoclose_time", "");
            SetingInit.Init();
            Assert.Equal(9100, Local.Print_Port);
            Assert.Equal("9100", Gvar.GetProfileString("print_port"));
            Assert.Equal(5, Local.PaySuccess_AutoClose_Time);
        }

        [Fact]
        public void SettingsStore_SetterIsReadBackOnNextInit()
        {
            Local.Print_Port = 9200;
            SetingInit.Init();
            Assert.Equal(9200, Local.Print_Port);
            Local.Print_Port = 9100;
        }

        [Fact]
        public void Profile_UpsertKeepsOneRowAndMissingKeyIsEmpty()
        {
            Gvar.WriteProfileString("test_key", "a");
            Gvar.WriteProfileString("test_key", (object)12);
            var tb = SQLiteHelper.GetTableText("select value from config where name='test_key'", null);
            Assert.Single(tb.Rows);
            Assert.Equal(12, Gvar.GetProfileInt("test_key", 0));
            Assert.Equal("", Gvar.GetProfileString("no_such_key"));
            Assert.Equal(7, Gvar.GetProfileInt("no_such_key", 7));
        }

        [Fact]
        public void FormPos_OpensAtStoredLocationAndHidesWhenOff()
        {
            Local.FormStartLocation = new Point(120, 80);
            using (FormPos fm = new FormPos())
            {
                fm.Show();
                Assert.Equal(new Point(120, 80), fm.Location);
                Assert.True(fm.Visible);
            }
            Gvar.WriteProfileString("formpos_visible", "0");
            using (FormPos fm = new FormPos())
            {
                fm.Show();
                Assert.False(fm.Visible);
            }
            Gvar.WriteProfileString("formpos_visible", "1");
        }

        [Fact]
        public void Rules_IntAndBoolFallbacks()
        {
            Assert.Equal(5, "x".ToInt(5));
            Assert.Equal(5, Extension.ToInt(null, 5));
            Assert.True(Extension.ToBoolfrom01("1"));
            Assert.False(Extension.ToBoolfrom01("true"));
            Assert.Equal("0", Extension.TointFromBool(false));
        }

        [Fact]
        public void Rules_HotKeyCodeRoundTrip()
        {
            KeysModel k = new KeysModel { Key = Keys.P, RealKeyModifier = Keys.Control | Keys.Alt };
            string code = FramWorkMethods.GetHotKeyCode(k);
            Assert.DoesNotContain("→", code);
            KeysModel back = Extension.GetHotKeyBySQL(code);
            Assert.Equal(k.Key, back.Key);
            Assert.Equal(k.RealKeyModifier, back.RealKeyModifier);
            Assert.Equal(Keys.None, Extension.GetHotKeyBySQL("bad").Key);
            Assert.Equal(Keys.None, Extension.GetHotKeyBySQL("").Key);
        }

        [Fact]
        public void Rules_CallbackKeyboardListRoundTrip()
        {
            Local.Callback_Keyboard_WX = new System.Collections.Generic.List<KeysModel>
            {
                new KeysModel { Key = Keys.D1, RealKeyModifier = Keys.Alt },
                new KeysModel { Key = Keys.Enter },
            };
            var list = Local.Callback_Keyboard_WX;
            Assert.Equal(2, list.Count);
            Assert.Equal(Keys.Alt, list[0].RealKeyModifier);
            Assert.Equal(Keys.Enter, list[1].Key);
        }
    }
}
