/*
 * Holds one search hit: its level index, screen rectangle and matched text.
 */
namespace HandleInformation
{
	/// <summary>
	/// 搜索到的窗口
	/// </summary>
	public class HandleInfo
	{
		public string LevelIndex { get; set; }
		public API.RECT Rect { get; set; }
		public string Text { get; set; }
	}
}
