/*
 * A window is kept as a handle plus a level index, so a dead handle can be found again by walking
 * the same path. SetValue and GetHandleText fall back to FindByLevelIndex whenever the handle is
 * zero or no longer a window. SearchText replaces a private result map with the windows whose text
 * matches and raises SearchCompleted with it. IsMultiplicity and SelectHandle read that map, so
 * they only see the latest search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HandleInformation
{
	/// <summary>
	/// 窗口信息：句柄、层级索引（程序重启后再找到同一个控件）、文字
	/// <para>层级索引：顶层窗口的类名，加上从顶层往下每一层在父窗口子窗口中的序号，如 "XTerm:0,2"</para>
	/// </summary>
	public class Information : IDisposable
	{
		public event SearchCompletedHandler SearchCompleted;

		public IntPtr Handle { get; private set; }
		public string LevelIndex { get; private set; }

		private Dictionary<IntPtr, HandleInfo> results = new Dictionary<IntPtr, HandleInfo>();

		public Information()
		{
			Handle = IntPtr.Zero;
			LevelIndex = string.Empty;
		}

		public void Dispose()
		{
			results.Clear();
		}

		private static List<IntPtr> Children(IntPtr parent)
		{
			List<IntPtr> list = new List<IntPtr>();
			// Children come back in GetWindow order, the first child and then each next sibling,
			// and the path numbers index into that order.
			for (IntPtr h = API.GetWindow(parent, API.GW_CHILD); h != IntPtr.Zero; h = API.GetWindow(h, API.GW_HWNDNEXT))
				list.Add(h);
			return list;
		}

		private static string ClassName(IntPtr h)
		{
			StringBuilder sb = new StringBuilder(256);
			API.GetClassName(h, sb, sb.Capacity);
			return sb.ToString();
		}

		/// <summary>
		/// 句柄的层级索引
		/// </summary>
		public static string GetLevelIndex(IntPtr h)
		{
			List<int> path = new List<int>();
			IntPtr parent;
			while ((parent = API.GetParent(h)) != IntPtr.Zero)
			{
				// Each step prepends h's position among its parent's children, so the path reads
				// from the top window down. The third child of the first child of an "XTerm"
				// window gives "XTerm:0,2", and a top-level window gives "XTerm:" with an empty
				// path.
				path.Insert(0, Children(parent).IndexOf(h));
				h = parent;
			}
			return ClassName(h) + ":" + string.Join(",", path);
		}

		/// <summary>
		/// 按层级索引找窗口：类名相同的顶层窗口中第一个能走通路径的（可见的优先）
		/// </summary>
		public static IntPtr FindByLevelIndex(string levelIndex)
		{
			// LastIndexOf keeps class names that contain ':' intact; null, or a string with no
			// ':', yields IntPtr.Zero.
			int colon = (levelIndex ?? "").LastIndexOf(':');
			if (colon < 0)
				return IntPtr.Zero;
			string className = levelIndex.Substring(0, colon);
			// int.Parse throws on a non-numeric entry; an empty path makes the top window itself
			// the result.
			int[] path = levelIndex.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
			List<IntPtr> tops = new List<IntPtr>();
			API.EnumWindows((h, l) => { if (ClassName(h) == className) tops.Add(h); return true; }, IntPtr.Zero);
			IntPtr hidden = IntPtr.Zero;
			foreach (IntPtr top in tops)
			{
				IntPtr h = top;
				foreach (int index in path)
				{
					List<IntPtr> children = Children(h);
					// An index past the end of the child list rules this candidate out and moves
					// on to the next top window of the same class.
					h = index < children.Count ? children[index] : IntPtr.Zero;
					if (h == IntPtr.Zero)
						break;
				}
				if (h == IntPtr.Zero)
					continue;
				// A visible match wins at once; otherwise the first hidden match is kept and
				// returned once every candidate has been tried.
				if (API.IsWindowVisible(h) != IntPtr.Zero)
					return h;
				if (hidden == IntPtr.Zero)
					hidden = h;
			}
			return hidden;
		}

		public void SettingFromHandle(IntPtr h)
		{
			Handle = h;
			LevelIndex = GetLevelIndex(h);
		}

		/// <summary>
		/// 保存句柄和层级索引；句柄为 0 或已不是窗口时按层级索引重新找
		/// </summary>
		public void SetValue(IntPtr handle, string levelIndex)
		{
			Handle = handle;
			LevelIndex = levelIndex;
			if (Handle == IntPtr.Zero || !API.IsWindow(Handle))
				Handle = FindByLevelIndex(levelIndex);
		}

		public static string GetText(IntPtr h)
		{
			int length = API.SendMessage(h, API.WM_GETTEXTLENGTH, IntPtr.Zero, IntPtr.Zero).ToInt32();
			if (length <= 0)
				return string.Empty;
			StringBuilder sb = new StringBuilder(length + 1);
			// The buffer is one longer than the reported length to leave room for the terminating
			// null; a length of 5 gives a 6-character buffer.
			API.SendMessage(h, API.WM_GETTEXT, (IntPtr)(length + 1), sb);
			return sb.ToString();
		}

		/// <summary>
		/// 是否是金额：数字，最多两位小数
		/// </summary>
		private static bool IsAmount(string text)
		{
			// Accepts "12", "12.5" and "12.50"; rejects "12.345", ".5" and "-1".
			return Regex.IsMatch(text ?? "", @"^\d+(\.\d{1,2})?$");
		}

		/// <summary>
		/// 读窗口文字；checkAmount 时还要求是金额
		/// </summary>
		public bool GetHandleText(out string text, bool checkAmount)
		{
			text = string.Empty;
			if (Handle == IntPtr.Zero || !API.IsWindow(Handle))
				SetValue(IntPtr.Zero, LevelIndex);
			if (Handle == IntPtr.Zero)
				return false;
			// text keeps the read value even when the amount check below returns false.
			text = GetText(Handle).Trim();
			if (text.Length == 0)
				return false;
			return !checkAmount || IsAmount(text);
		}

		/// <summary>
		/// 找出文字等于 text 的所有窗口（不含搜索框自己），结果替换上一次的
		/// </summary>
		public void SearchText(string text, IntPtr excludeHandle)
		{
			Dictionary<IntPtr, HandleInfo> found = new Dictionary<IntPtr, HandleInfo>();
			string wanted = (text ?? "").Trim();
			API.EnumChildWindows(IntPtr.Zero, (h, l) =>
			{
				// An empty search string matches nothing, so the previous results are replaced by
				// an empty map. The ContainsKey check keeps a handle reported twice from being
				// read again.
				if (wanted.Length > 0 && h != excludeHandle && !found.ContainsKey(h) && API.IsWindowVisible(h) != IntPtr.Zero && GetText(h).Trim() == wanted)
				{
					API.RECT rect;
					API.GetWindowRect(h, out rect);
					found[h] = new HandleInfo { LevelIndex = GetLevelIndex(h), Rect = rect, Text = wanted };
				}
				return true;
			}, IntPtr.Zero);
			results = found;
			SearchCompleted?.Invoke(results);
		}

		/// <summary>
		/// 搜索结果多于一个；d 为每个结果的屏幕矩形
		/// </summary>
		public bool IsMultiplicity(out Dictionary<IntPtr, API.RECT> d)
		{
			// d lists every hit, even when there is only one or none.
			d = results.ToDictionary(r => r.Key, r => r.Value.Rect);
			return results.Count > 1;
		}

		public void SelectHandle(IntPtr h)
		{
			HandleInfo info;
			// A handle that is not in the last search leaves Handle and LevelIndex unchanged.
			if (results.TryGetValue(h, out info))
			{
				Handle = h;
				LevelIndex = info.LevelIndex;
			}
		}
	}
}
