/*
 * Draws a red frame around a screen rectangle with four borderless topmost windows. This form is
 * the top edge, and three plain Forms are the bottom, left and right edges. AnimateSelect moves
 * and shows all four, and closing this form closes the other three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HandleInformation
{
	/// <summary>
	/// 窗口外框：四条边各是一个不取焦点的置顶小窗口，画在矩形内侧，中间空着，鼠标能落到被框住的窗口上
	/// </summary>
	public class FrmShowRect : Form
	{
		private const int Border = 4;
		private readonly List<Form> edges = new List<Form>();

		public FrmShowRect()
		{
			Name = "FrmShowRect";
			SetEdgeStyle(this);
			for (int i = 0; i < 3; i++)
			{
				Form edge = new Form();
				SetEdgeStyle(edge);
				edges.Add(edge);
			}
		}

		private static void SetEdgeStyle(Form f)
		{
			f.FormBorderStyle = FormBorderStyle.None;
			f.StartPosition = FormStartPosition.Manual;
			f.ShowInTaskbar = false;
			f.TopMost = true;
			f.BackColor = Color.Red;
			f.Size = new Size(1, 1);
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		/// <summary>
		/// 框住屏幕上的矩形
		/// </summary>
		public void AnimateSelect(Rectangle r)
		{
			// For r = (100, 100, 300×200) the edges become top (100,100,300×4), bottom
			// (100,296,300×4), left (100,100,4×200) and right (396,100,4×200), all inside r.
			Bounds = new Rectangle(r.Left, r.Top, r.Width, Border);
			edges[0].Bounds = new Rectangle(r.Left, r.Bottom - Border, r.Width, Border);
			edges[1].Bounds = new Rectangle(r.Left, r.Top, Border, r.Height);
			edges[2].Bounds = new Rectangle(r.Right - Border, r.Top, Border, r.Height);
			if (!Visible)
				Show();
			foreach (Form edge in edges)
			{
				if (!edge.Visible)
					edge.Show();
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			foreach (Form edge in edges)
				edge.Close();
			base.OnFormClosed(e);
		}
	}
}
