/*
 * Demo window: dragging the UCSnap icon or searching text in ucSearchText both raise FinishSelect.
 * Show then hands the handle and level index to Information and reads the window's trimmed text.
 * It prints the handle in hex, the level index, the text and whether that text is an amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HandleInformation;

namespace HandleInformationExample
{
	/// <summary>
	/// 示例：拖动 UCSnap 图标到其他程序的窗口上，或搜索窗口文字，显示选中窗口的句柄、层级索引和文字
	/// </summary>
	public class FormExample : Form
	{
		private readonly TextBox result = new TextBox { Name = "result", Multiline = true, ReadOnly = true, Location = new Point(10, 80), Size = new Size(380, 110) };

		public FormExample()
		{
			Text = "HandleInformation 示例";
			ClientSize = new Size(400, 200);
			UCSnap snap = new UCSnap { Name = "snap", Location = new Point(10, 10) };
			ucSearchText search = new ucSearchText { Name = "search", Location = new Point(60, 10), Size = new Size(330, 60) };
			snap.FinishSelect += Show;
			search.FinishSelect += Show;
			Controls.Add(snap);
			Controls.Add(search);
			Controls.Add(result);
		}

		private void Show(object sender, HandleSelectedCompletedEventArgs e)
		{
			using (Information info = new Information())
			{
				// SetValue looks the window up again by level index when the handle is zero or no
				// longer a window.
				info.SetValue(e.Handle, e.LevelIndex);
				string text;
				bool amount = info.GetHandleText(out text, true);
				result.Text = string.Format("句柄: 0x{0:X}\r\n层级索引: {1}\r\n文字: {2}\r\n是金额: {3}", e.Handle.ToInt64(), e.LevelIndex, text, amount);
			}
		}

		/// <summary>
		/// WinForms needs its UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormExample());
		}
	}
}
