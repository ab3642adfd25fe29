namespace HandleInformation
{
	/// <summary>
	/// 日志类型
	/// </summary>
	public enum LogType : int
	{
		/// <summary>
		/// Explicit values keep each member's number fixed if members are reordered.
		/// </summary>
		info = 0,
		error = 1,
		exception = 2,
		debug = 3,
	}
}
