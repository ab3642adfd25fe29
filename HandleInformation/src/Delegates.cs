using System;
using System.Collections.Generic;

namespace HandleInformation
{
	/// <summary>
	/// 句柄选择完成
	/// </summary>
	public delegate void HandleSelectedCompletedHandle(object sender, HandleSelectedCompletedEventArgs e);

	/// <summary>
	/// 搜索完成
	/// </summary>
	public delegate void SearchCompletedHandler(Dictionary<IntPtr, HandleInfo> e);
}
