/*
 * Supplies a blank 31×30 bitmap and the bytes of a 32×32 cursor file built in memory.
 */
using System.Drawing;
using System.IO;

namespace HandleInformation
{
	/// <summary>
	/// 隐藏资源：空白占位图和空白光标
	/// </summary>
	internal static class ResourceAccessor
	{
		public static Bitmap GetBitmap()
		{
			// A new bitmap on every call, owned by the caller.
			return new Bitmap(31, 30);
		}

		//32x32 全透明的 .cur 文件
		public static byte[] GetBytes()
		{
			const int size = 32;
			using (MemoryStream ms = new MemoryStream())
			using (BinaryWriter w = new BinaryWriter(ms))
			{
				// The colour bits take 4096 bytes (32×32 pixels × 4 bytes) and the one-bit mask
				// takes 128 bytes (32×32 / 8).
				int xor = size * size * 4, and = size * size / 8;
				w.Write((short)0); w.Write((short)2); w.Write((short)1);
				w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
				w.Write((short)0); w.Write((short)0);
				w.Write(40 + xor + and); w.Write(22);
				// The bitmap height is written as 64 because a cursor image stacks the colour bits
				// and the mask.
				w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
				w.Write(0); w.Write(xor + and); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
				w.Write(new byte[xor]);
				byte[] mask = new byte[and];
				for (int i = 0; i < and; i++) mask[i] = 0xFF;
				w.Write(mask);
				return ms.ToArray();
			}
		}
	}
}
