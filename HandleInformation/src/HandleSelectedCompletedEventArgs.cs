/*
 * Carries a selected handle and its level index. The three constructors take them directly, from a
 * search hit, or from an Information's current state.
 */
using System;

namespace HandleInformation
{
	/// <summary>
	/// 句柄选择完成的参数
	/// </summary>
	public class HandleSelectedCompletedEventArgs : EventArgs
	{
		public HandleSelectedCompletedEventArgs(IntPtr handle, string levelIndex)
		{
			Handle = handle;
			LevelIndex = levelIndex;
		}

		/// <summary>
		/// Only the level index comes from info; the handle is passed separately.
		/// </summary>
		public HandleSelectedCompletedEventArgs(IntPtr handle, HandleInfo info)
			: this(handle, info.LevelIndex)
		{
		}

		public HandleSelectedCompletedEventArgs(Information info)
			: this(info.Handle, info.LevelIndex)
		{
		}

		public IntPtr Handle { get; private set; }
		public string LevelIndex { get; private set; }
	}
}
