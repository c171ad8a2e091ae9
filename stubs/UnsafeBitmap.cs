// Replacement for the Wellevio UnsafeBitmap helper, which no registry serves: it locks a
// Bitmap's bits as 32bpp ARGB and reads pixels straight from the locked buffer.
using System.Drawing;
using System.Drawing.Imaging;

namespace Wellevio {
	/// <summary>
	/// One 32bpp ARGB pixel, its fields in the order of its bytes in memory.
	/// </summary>
	public struct PixelData {
		public byte Blue;
		public byte Green;
		public byte Red;
		public byte Alpha;
	}

	public unsafe class UnsafeBitmap {
		Bitmap m_bitmap;
		BitmapData m_data;

		public UnsafeBitmap(Bitmap bitmap) {
			m_bitmap = bitmap;
		}

		public void LockBitmap() {
			m_data = m_bitmap.LockBits(new Rectangle(0, 0, m_bitmap.Width, m_bitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
		}

		public PixelData GetPixel(int x, int y) {
			return *((PixelData*)((byte*)m_data.Scan0 + y * m_data.Stride) + x);
		}

		public void UnlockBitmap() {
			m_bitmap.UnlockBits(m_data);
		}
	}
}
