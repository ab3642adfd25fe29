/*
 * Checks first-run defaults, the config table that backs Gvar profile reads and writes, and the
 * floating FormPos window with its tray icon. Each test starts from TestEnv.Init in the
 * constructor. Tests write directly through Gvar and Local, and the FormPos test sets
 * formpos_visible back to "1" when it ends.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using evrirex;
using evrirex.FormUI;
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
            // Local's cached values are changed and the config rows emptied, as after a fresh
            // install, so that Init's restored defaults (9100 and 5) can be seen in both Local and
            // config.
            Local.PaySuccess_AutoClose_Time = 1;
            Gvar.WriteProfileString("print_port", "");
            Gvar.WriteProfileString("paysuccess_autoclose_time", "");
            SetingInit.Init();
            Assert.Equal(9100, Local.Print_Port);
            Assert.Equal("9100", Gvar.GetProfileString("print_port"));
            Assert.Equal(5, Local.PaySuccess_AutoClose_Time);
        }

        [Fact]
        public void Profile_UpsertKeepsOneRowAndMissingKeyIsEmpty()
        {
            // Writing the same key twice, first as a string and then as an int, must update one
            // row rather than add one; the int then reads back as 12.
            Gvar.WriteProfileString("test_key", "a");
            Gvar.WriteProfileString("test_key", 12);
            var tb = SQLiteHelper.GetTableText("select value from config where name='test_key'", null);
            Assert.Single(tb.Rows);
            Assert.Equal(12, Gvar.GetProfileInt("test_key", 0));
            // A missing key reads as an empty string, or as the default passed to GetProfileInt.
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
            // FormPos reads its visibility from config when constructed, so with "0" it stays
            // hidden after Show while the tray icon carries the menu.
            Gvar.WriteProfileString("formpos_visible", "0");
            using (FormPos fm = new FormPos())
            {
                fm.Show();
                Assert.False(fm.Visible);
                // 隐藏时托盘图标带着同一个菜单
                NotifyIcon tray = TestEnv.F<NotifyIcon>(fm, "tray");
                Assert.True(tray.Visible);
                Assert.NotNull(tray.ContextMenuStrip.Items["menu_settings"]);
                // 隐藏时识别到的金额，在设置里重新打开后显示在标题上
                Local.Amount = null;
                // The private static SetAmount is invoked by reflection to report an amount while
                // the window is hidden. Setting FormPos_Visible then shows the form, with the
                // amount in its title.
                typeof(MoneyRec.Service).GetMethod("SetAmount", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "12.50" });
                Local.FormPos_Visible = true;
                Assert.True(TestEnv.WaitFor(() => fm.Visible));
                Assert.Equal("收银助手 ¥12.50", TestEnv.F<Label>(fm, "lb_title").Text);
                Local.Amount = null;
            }
            // 隐藏启动后托盘 退出：托盘图标随之释放，不留给结束时的终结器
            Gvar.WriteProfileString("formpos_visible", "0");
            using (FormPos fm = new FormPos())
            {
                fm.Show();
                bool released = false;
                TestEnv.F<NotifyIcon>(fm, "tray").Disposed += (s, e) => released = true;
                // Exit from the tray menu must dispose the tray icon at once, which the Disposed
                // handler records.
                TestEnv.F<ContextMenuStrip>(fm, "menu").Items["menu_exit"].PerformClick();
                Assert.True(released);
            }
            Gvar.WriteProfileString("formpos_visible", "1");
        }
    }
}
