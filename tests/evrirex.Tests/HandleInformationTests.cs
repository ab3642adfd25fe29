/*
 * Runs real windows of another program and a real mouse: XWindow starts an xterm whose title is
 * the text to be read and finds its handle by title and position. The tests drag from the UCSnap
 * icon with xdotool and run ucSearchText searches, collecting FinishSelect events. XDo waits for
 * each xdotool process through WaitFor, so this thread keeps handling messages and the form sees
 * the drag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using HandleInformation;
using Xunit;
using static evrirex.Tests.TestEnv;

namespace evrirex.Tests
{
    // 别的程序的窗口：标题即文字的 xterm
    public sealed class XWindow : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Set by the constructor once the window has been found; stays Zero until then.
        /// </summary>
        public IntPtr Handle;

        public XWindow(string title, int x, int y)
        {
            // -T sets the title the code later reads as text, and -geometry places a 30x4 terminal
            // at x, y so Find can match its exact top-left corner.
            process = Process.Start(new ProcessStartInfo("xterm", string.Format("-T {0} -geometry 30x4+{1}+{2}", title, x, y)) { UseShellExecute = false });
            // Polls until the window appears, and fails the test if it never does.
            Assert.True(WaitFor(() => (Handle = Find(title, x, y)) != IntPtr.Zero));
        }

        private static IntPtr Find(string title, int x, int y)
        {
            IntPtr found = IntPtr.Zero;
            // Every top-level window is checked and the callback always returns true, so the last
            // matching window wins; Zero is returned if none matches.
            API.EnumWindows((h, l) =>
            {
                API.RECT r;
                API.GetWindowRect(h, out r);
                if (Information.GetText(h) == title && r.Left == x && r.Top == y && API.IsWindowVisible(h) != IntPtr.Zero)
                    found = h;
                return true;
            }, IntPtr.Zero);
            return found;
        }

        public Point Center
        {
            get
            {
                API.RECT r;
                API.GetWindowRect(Handle, out r);
                // Midpoint of the window rectangle, the point a drag targets; for example Left
                // 600, Right 800 gives X 700.
                return new Point((r.Left + r.Right) / 2, (r.Top + r.Bottom) / 2);
            }
        }

        public void Dispose()
        {
            // Kill then WaitForExit, so the window is gone before the next search or pick.
            process.Kill();
            process.WaitForExit();
        }
    }

    [Collection("UI")]
    public class HandleInformationTests
    {
        // xdotool 在后台移动、按键，本线程继续处理消息
        public static void XDo(string args)
        {
            Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false });
            Assert.True(WaitFor(() => p.HasExited));
        }

        /// <summary>
        /// Presses at from, moves through each point with pauses so the control can track the
        /// pointer, then releases.
        /// </summary>
        public static void Drag(Point from, params Point[] path)
        {
            XDo(string.Format("mousemove {0} {1}", from.X, from.Y));
            XDo("mousedown 1");
            WaitFor(() => false, 200);
            foreach (Point p in path)
            {
                XDo(string.Format("mousemove {0} {1}", p.X, p.Y));
                WaitFor(() => false, 300);
            }
            XDo("mouseup 1");
            WaitFor(() => false, 300);
        }

        [Fact]
        public void Pick_DragOntoWindowReportsItAndEmptyDesktopNothing()
        {
            using (XWindow pos = new XWindow("12.50", 600, 100))
            using (Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 100), Size = new Size(200, 100) })
            {
                UCSnap snap = new UCSnap();
                form.Controls.Add(snap);
                form.Show();
                List<HandleSelectedCompletedEventArgs> picked = new List<HandleSelectedCompletedEventArgs>();
                snap.FinishSelect += (s, e) => picked.Add(e);
                WaitFor(() => false, 300);
                Point icon = snap.PointToScreen(new Point(10, 10));

                // Dragging through an empty point onto the xterm must report exactly one selection
                // with its handle and level index "XTerm:", and Information must then read the
                // text "12.50" back from it.
                Drag(icon, new Point(400, 300), pos.Center);
                Assert.Single(picked);
                Assert.Equal(pos.Handle, picked[0].Handle);
                Assert.Equal("XTerm:", picked[0].LevelIndex);
                using (Information info = new Information())
                {
                    info.SetValue(picked[0].Handle, picked[0].LevelIndex);
                    string text;
                    Assert.True(info.GetHandleText(out text, true));
                    Assert.Equal("12.50", text);
                }

                // Releasing over empty desktop must add no event.
                Drag(icon, new Point(900, 700));
                Assert.Single(picked);
            }
        }

        [Fact]
        public void Search_OneReportedTwoPickedByClickNoneHidesButton()
        {
            using (Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(50, 400), Size = new Size(400, 100) })
            {
                ucSearchText search = new ucSearchText { Dock = DockStyle.Fill };
                form.Controls.Add(search);
                form.Show();
                List<HandleSelectedCompletedEventArgs> picked = new List<HandleSelectedCompletedEventArgs>();
                search.FinishSelect += (s, e) => picked.Add(e);
                Button btnFirst = F<Button>(search, "btnFirst");
                Action find = () => Call(search, "btnSearch_Click", null, EventArgs.Empty);

                using (XWindow one = new XWindow("12.50", 600, 100))
                {
                    F<TextBox>(search, "txtSearch").Text = "12.50";
                    // A single match is reported at once through FinishSelect.
                    find();
                    Assert.Single(picked);
                    Assert.Equal(one.Handle, picked[0].Handle);
                    using (XWindow two = new XWindow("12.50", 600, 300))
                    {
                        // With two matches no event is raised and btnFirst is shown. Clicking it
                        // opens the FrmShowRect overlay, and pressing on the second window's top
                        // border selects that window.
                        find();
                        Assert.Single(picked);
                        Assert.True(btnFirst.Visible);
                        Call(search, "btnFirst_Click", null, EventArgs.Empty);
                        Assert.True(WaitFor(() => Application.OpenForms["FrmShowRect"] != null));
                        // 点第二个窗口的外框（上边）
                        API.RECT r;
                        API.GetWindowRect(two.Handle, out r);
                        XDo(string.Format("mousemove {0} {1}", r.Left + 40, r.Top + 1));
                        XDo("mousedown 1");
                        Assert.True(WaitFor(() => picked.Count == 2));
                        XDo("mouseup 1");
                        Assert.Equal(two.Handle, picked[1].Handle);
                    }
                    F<TextBox>(search, "txtSearch").Text = "77.77";
                    // No match hides btnFirst again.
                    find();
                    Assert.False(btnFirst.Visible);
                }
            }
        }
    }
}
