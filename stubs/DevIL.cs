// Stand-in for the .NET wrapper of the DevIL image library (DevIL.DevIL.LoadBitmap), which no
// registry serves. It hands the decoding of .tga and .dds files on to the Pfim package, which
// gives the rows top first whatever origin the file's header names, and copies the pixels into
// an upright 32bpp ARGB Bitmap with their alpha.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DevIL {
	public static class DevIL {
		/// <summary>
		/// Loads a .tga or .dds file; a missing file throws FileNotFoundException.
		/// </summary>
		public static Bitmap LoadBitmap(string filename) {
			using (Pfim.IImage image = Pfim.Pfim.FromFile(filename)) {
				if (image.Format != Pfim.ImageFormat.Rgb8 && image.Format != Pfim.ImageFormat.Rgb24 && image.Format != Pfim.ImageFormat.Rgba32) {
					throw new NotSupportedException(image.Format + " pixels in " + filename);
				}
				int bytes = image.BitsPerPixel / 8;
				Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
				BitmapData data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
				byte[] row = new byte[image.Width * 4];

				for (int y = 0; y < image.Height; y++) {
					for (int x = 0; x < image.Width; x++) {
						// Pfim keeps blue, green, red (and alpha) order, as a 32bpp ARGB pixel
						// lies in memory; Rgb8 is one grey byte.
						int i = y * image.Stride + x * bytes;
						row[x * 4 + 0] = image.Data[i];
						row[x * 4 + 1] = image.Data[i + (bytes > 1 ? 1 : 0)];
						row[x * 4 + 2] = image.Data[i + (bytes > 1 ? 2 : 0)];
						row[x * 4 + 3] = bytes == 4 ? image.Data[i + 3] : (byte)255;
					}
					Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
				}
				bitmap.UnlockBits(data);
				return bitmap;
			}
		}
	}
}
