/*
 * Drag-to-pick control for choosing a window on screen. Pressing the left button inside the
 * control captures the mouse, shows a custom cursor and opens a FrmShowRect overlay. While
 * dragging, each mouse move finds the window under the pointer and animates the overlay around it.
 * Releasing closes the overlay and, if a window was found, reports it through FinishSelect. The
 * handlers share isSelecting, handle and pt, so MouseDown must run before MouseMove and MouseUp do
 * anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace HandleInformation
{
	/// <summary>
	/// 窗口句柄快照选择工具
	/// </summary>
	[DefaultEvent("FinishSelect")]
	public partial class UCSnap : UserControl
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public UCSnap()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 开始选择
		/// </summary>
		public event EventHandler StartSelect;
		/// <summary>
		/// 句柄已选中
		/// <see cref="HandleSelectedCompletedEventArgs"/>
		/// </summary>
		public event HandleSelectedCompletedHandle FinishSelect;

		/// <summary>
		/// 快照结束后选择的句柄
		/// </summary>
		public IntPtr SnapHandle
			=> handle;

		/// <summary>
		/// 选择是否开始
		/// <para>截图控件按下鼠标左键触发</para>
		/// </summary>
		static bool isSelecting=false;
		IntPtr handle = IntPtr.Zero;

		/// <summary>
		/// 当前鼠标移动位置
		/// </summary>
		Point pt = new Point();
		/// <summary>
		/// 当前鼠标所在控件的窗口矩形
		/// </summary>
		API.RECT rect;
		FrmShowRect frmRect;
		IntPtr hwnd;
		IntPtr childHwnd = IntPtr.Zero;
		Cursor snapCursor;

		private void UCSnap_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				pt = e.Location;
				// Converted to screen coordinates because GetWindowRect returns screen
				// coordinates, so PtInRect compares values in the same space.
				API.ClientToScreen(Handle, out pt);
				API.GetWindowRect(Handle, out rect);
				if (API.PtInRect(ref rect, pt))
				{
					StartSelect?.Invoke(this, new EventArgs());

					// Capture keeps MouseMove and MouseUp coming to this control after the pointer
					// leaves it, which the whole drag depends on.
					API.SetCapture(Handle);
					//光标只创建一次，每次选择都用它
					if (snapCursor == null)
						snapCursor = new Cursor(new MemoryStream(ResourceAccessor.GetBytes()));
					Cursor.Current = snapCursor;
					isSelecting = true;
					// Clearing handle makes the first move always count as a new window, and makes
					// a release without any move report nothing.
					handle = IntPtr.Zero;
					// The overlay is closed on each MouseUp, which disposes it, so a new one is
					// created when needed.
					if (frmRect == null || frmRect.IsDisposed)
						frmRect = new FrmShowRect();
					frmRect.Show();
				}
			}
		}

		/// <summary>
		/// Callback for EnumChildWindows that reads the shared pt. Later matches overwrite
		/// childHwnd, so the last visible child in enumeration order that contains the point wins.
		/// Returning true keeps the enumeration going.
		/// </summary>
		private bool EnumChild(IntPtr hwnd, IntPtr i)
		{
			API.RECT rect;
			API.GetWindowRect(hwnd, out rect);
			if (API.PtInRect(ref rect, pt) && API.IsWindowVisible(hwnd) != IntPtr.Zero)
				childHwnd = hwnd;
			return true;
		}
		/// <summary>
		/// 获取鼠标下的窗口句柄
		/// </summary>
		private IntPtr GetHandleByPoint(Point pt)
		{
			IntPtr parentHwnd = API.WindowFromPoint(pt);
			// Cleared first so a child found in an earlier lookup is never returned. When
			// WindowFromPoint gives zero, zero is returned.
			childHwnd = IntPtr.Zero;
			if (parentHwnd != IntPtr.Zero)
			{
				API.EnumChildWindows(parentHwnd, new API.EnumThreadDelegate(EnumChild), IntPtr.Zero);
				if (childHwnd != IntPtr.Zero)
					parentHwnd = childHwnd;
			}
			return parentHwnd;
		}

		private void UCSnap_MouseMove(object sender, MouseEventArgs e)
		{
			if (isSelecting)
			{
				pt = e.Location;
				API.ClientToScreen(Handle, out pt);
				hwnd = GetHandleByPoint(pt);
				//鼠标未移动的句柄不再重复处理
				if (hwnd == handle)
					return;

				// Stored so the next move can skip the same window, and so MouseUp reports the
				// last window shown.
				handle = hwnd;
				API.RECT wndRect;
				API.GetWindowRect(hwnd, out wndRect);
				//绘制窗口边框
				frmRect.AnimateSelect(wndRect.ToRectangle());
			}
		}

		private void UCSnap_MouseUp(object sender, MouseEventArgs e)
		{
			if (isSelecting)
			{
				frmRect.Close();
				API.ReleaseCapture();
				Cursor = Cursors.Arrow;
				isSelecting = false;
				// Nothing is reported when no window was found or no handler is attached.
				if (handle != IntPtr.Zero && FinishSelect != null)
				{
					// The Information object lives only for this call; handlers receive its Handle
					// and LevelIndex through the event args.
					using (Information i = new Information())
					{
						i.SettingFromHandle(handle);
						FinishSelect.Invoke(this, new HandleSelectedCompletedEventArgs(i.Handle, i.LevelIndex));
					}
				}
			}
		}

		/// <summary>
		/// The overlay is prepared on load; MouseDown replaces it if it has been disposed.
		/// </summary>
		private void pbIcon_Load(object sender, EventArgs e)
		{
			frmRect = new FrmShowRect();
		}
	}
}
