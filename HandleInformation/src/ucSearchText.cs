/*
 * Finds windows by text. The search button passes the text box contents to Information.SearchText,
 * and results arrive through Info.SearchCompleted. A single result is reported at once through
 * FinishSelect. Several results show btnFirst, which draws an overlay around each candidate and
 * starts timer1. The timer then waits for a left click inside one of those rectangles and reports
 * that window. The handles and frmRects collections are shared between the button and the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HandleInformation
{
	/// <summary>
	/// 根据文本搜索窗口句柄
	/// </summary>
	[DefaultEvent("FinishSelect")]
	[DefaultProperty("Info")]
	public partial class ucSearchText : UserControl
	{
		public ucSearchText()
		{
			InitializeComponent();
			// The info field initializer runs before this body, so Info is never null here.
			Info.SearchCompleted += Info_SearchCompleted;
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
		/// With one result the loop takes the only key and stops. With none, btnFirst is hidden
		/// again.
		/// </summary>
		void Info_SearchCompleted(Dictionary<IntPtr, HandleInfo> handleList)
		{
			if (handleList.Count == 1)
			{
				foreach (IntPtr handle in handleList.Keys)
				{
					FinishSelect?.Invoke(this, new HandleSelectedCompletedEventArgs(handle, handleList[handle]));
					break;
				}
			}
			else if (handleList.Count > 1)
				btnFirst.Visible = true;
			else if (handleList.Count < 1)
				btnFirst.Visible = false;
		}

		/// <summary>
		/// 搜索信息
		/// <para>如选择多个搜索到的句柄，只会返回第1个</para>
		/// </summary>
		public Information Info
		{
			get => info;
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// The results come back through Info_SearchCompleted.
			info.SearchText(txtSearch.Text, txtSearch.Handle);
		}

		Information info = new Information();
		Dictionary<IntPtr, API.RECT> handles = new Dictionary<IntPtr, API.RECT>();
		List<Form> frmRects = new List<Form>();

		private void btnFirst_Click(object sender, EventArgs e)
		{
			handles.Clear();
			// IsMultiplicity fills handles with each candidate's window rectangle. Nothing happens
			// when it returns false or an empty set.
			if (info.IsMultiplicity(out handles) && handles.Count > 0)
			{
				StartSelect?.Invoke(this, new EventArgs());
				// Overlays left from an earlier click are closed first so they do not pile up.
				if (frmRects.Count > 0)
				{
					for (int i = 0; i < frmRects.Count; i++)
						frmRects[i].Close();
					frmRects.Clear();
				}
				foreach (var item in handles.Keys)
				{
					FrmShowRect frmRect = new FrmShowRect();
					frmRects.Add(frmRect);
					frmRect.Show();
					frmRect.AnimateSelect(handles[item].ToRectangle());
				}
				timer1.Enabled = true;
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The mouse state is polled because the click can land anywhere on screen, outside
			// this control. A click outside every rectangle leaves the overlays and the timer
			// running.
			if (Control.MouseButtons == MouseButtons.Left)
			{
				foreach (var item in handles.Keys)
				{
					// MousePosition is in screen coordinates, the same space as the stored window
					// rectangles.
					var inRect = API.RECT.InRectangle(handles[item], MousePosition);
					if (inRect)
					{
						// The timer is stopped before reporting so one click selects only once.
						// The break keeps only the first match in dictionary order when rectangles
						// overlap.
						timer1.Enabled = false;

						for (int i = 0; i < frmRects.Count; i++)
							frmRects[i].Close();

						info.SelectHandle(item);
						FinishSelect?.Invoke(this, new HandleSelectedCompletedEventArgs(info));
						break;
					}
				}
			}
		}
	}
}
