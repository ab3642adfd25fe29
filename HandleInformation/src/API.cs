/*
 * Win32 user32 declarations for walking the window tree, reading class names and window text,
 * mapping points and rectangles to the screen, and capturing the mouse. All the walking logic
 * lives in the callers; this class only declares the calls.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace HandleInformation
{
	/// <summary>
	/// Win32 窗口函数
	/// </summary>
	public static class API
	{
		/// <summary>
		/// Message numbers and GetWindow commands as the Win32 headers define them: GW_CHILD gives
		/// the first child and GW_HWNDNEXT the next sibling in Z-order.
		/// </summary>
		public const int WM_GETTEXT = 0x000D;
		public const int WM_GETTEXTLENGTH = 0x000E;
		public const uint GW_HWNDNEXT = 2;
		public const uint GW_CHILD = 5;

		/// <summary>
		/// Callback for both EnumWindows and EnumChildWindows; returning true keeps the enumeration
		/// going, and false stops it.
		/// </summary>
		public delegate bool EnumThreadDelegate(IntPtr hWnd, IntPtr lParam);

		/// <summary>
		/// Sequential layout keeps the four ints in the same order as the Win32 RECT, so
		/// GetWindowRect can fill it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;

			public Rectangle ToRectangle()
			{
				return Rectangle.FromLTRB(Left, Top, Right, Bottom);
			}

			/// <summary>
			/// 屏幕坐标的点是否在矩形内（含左上边，不含右下边）
			/// </summary>
			public static bool InRectangle(RECT r, Point p)
			{
				// Half-open test: with Left 0 and Right 10, X 9 is inside and X 10 is not.
				return p.X >= r.Left && p.X < r.Right && p.Y >= r.Top && p.Y < r.Bottom;
			}
		}

		[DllImport("user32.dll")]
		public static extern bool ClientToScreen(IntPtr hWnd, out Point lpPoint);

		[DllImport("user32.dll")]
		public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

		[DllImport("user32.dll")]
		public static extern bool PtInRect(ref RECT lprc, Point pt);

		[DllImport("user32.dll")]
		public static extern IntPtr SetCapture(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		public static extern IntPtr WindowFromPoint(Point point);

		[DllImport("user32.dll")]
		public static extern bool EnumChildWindows(IntPtr hWndParent, EnumThreadDelegate lpEnumFunc, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern bool EnumWindows(EnumThreadDelegate lpEnumFunc, IntPtr lParam);

		/// <summary>
		/// Declared as IntPtr rather than bool, so callers compare the result with IntPtr.Zero.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern IntPtr IsWindowVisible(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool IsWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern IntPtr GetParent(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetClassNameW")]
		public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

		/// <summary>
		/// The StringBuilder overload receives the WM_GETTEXT buffer; the IntPtr overload serves
		/// WM_GETTEXTLENGTH.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "SendMessageW")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, StringBuilder lParam);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "SendMessageW")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
	}
}
