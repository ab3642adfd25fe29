/*
 * Returns the decimal text of the given id, so 42 becomes "42".
 */
namespace HandleInformation
{
	/// <summary>
	/// 隐藏字符串：不解码，返回收到的数字
	/// </summary>
	internal static class StringDecoder
	{
		public static string GetString(int id)
		{
			return id.ToString();
		}
	}
}
