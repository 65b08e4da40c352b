/*
 * Renders every page of a PDF file into a list of GDI+ images at four times the page-bounds size.
 * GetBitmapFromPdf opens the native context, stream and document, then fetches each page and its
 * bounds and calls RenderPage. RenderPage draws the page into a native buffer, copies that into a
 * 24-bit Bitmap and releases the buffer. Each Bitmap is then copied through an HBITMAP into an
 * independent Image before the native handles are released.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MupdfSharp;

namespace evverel
{
	public class PDFOperate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private unsafe Bitmap RenderPage(IntPtr context, IntPtr document, IntPtr page, MupdfSharp.Rectangle pageBounds)
		{
			MupdfSharp.Matrix matrix = default(MupdfSharp.Matrix);
			IntPtr pixmap = IntPtr.Zero;
			IntPtr device = IntPtr.Zero;
			// The bounds span is truncated to an int before scaling, so a width of 595.5 becomes
			// 595 and then 2380 pixels. The factor 4 matches the matrix scale set below.
			int width = (int)(pageBounds.Right - pageBounds.Left) * 4;
			int height = (int)(pageBounds.Bottom - pageBounds.Top) * 4;
			matrix.A = (matrix.D = 4f);
			pixmap = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.GqTFxN92OJ2(context, V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.Ei7FxgDwlLp(context, YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(220612)), width, height);
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.IKSFx75fSx9(context, pixmap, 255);
			device = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.v0uFxntLtYs(context, pixmap);
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.kKbFxTORwab(document, page, device, matrix, IntPtr.Zero);
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.eT0Fx0qUqqn(device);
			device = IntPtr.Zero;
			Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, bitmap.PixelFormat);
			byte* source = (byte*)(void*)V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.gigFxJuAgHW(context, pixmap);
			byte* destination = (byte*)(void*)bitmapData.Scan0;
			// The native buffer is read as 4 bytes per pixel, with rows packed width*4 apart. The
			// Bitmap row advances by Stride, which GDI+ pads to a multiple of 4 bytes: width 2381
			// gives 7143 bytes of pixels but a stride of 7144.
			for (int row = 0; row < height; row++)
			{
				byte* destPixel = destination;
				byte* sourcePixel = source;
				// Format24bppRgb stores each pixel as blue, green, red in memory, so source bytes
				// 0 and 2 trade places and the fourth source byte is skipped.
				for (int column = 0; column < width; column++)
				{
					*(destPixel + 2) = *sourcePixel;
					*(destPixel + 1) = sourcePixel[1];
					*destPixel = sourcePixel[2];
					destPixel += 3;
					sourcePixel += 4;
				}
				destination += bitmapData.Stride;
				source += width * 4;
			}
			bitmap.UnlockBits(bitmapData);
			// The buffer is handed to ie7Fx9Rnw5q only after the copy, because the Bitmap now
			// holds its own pixels.
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.ie7Fx9Rnw5q(context, pixmap);
			return bitmap;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public List<System.Drawing.Image> GetBitmapFromPdf(string fileName)
		{
			IntPtr context = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.l5RFxbxsBlL(IntPtr.Zero, IntPtr.Zero, 268435456u);
			IntPtr stream = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.RAGFxchi2oX(context, fileName);
			IntPtr document = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.VDsFxotVCxc(context, YvVqsShqR0U30Bav6q.mI1DoFZUeLSe63CaWg.HEWmhlfouIi(220634), stream);
			int pageCount = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.tMNFxLZlmQh(document);
			List<System.Drawing.Image> list = new List<System.Drawing.Image>();
			// A document with zero pages returns an empty list.
			for (int i = 0; i < pageCount; i++)
			{
				IntPtr page = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.NDTFx29FcpH(document, i);
				MupdfSharp.Rectangle bounds = V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.jFUFxSt1Mxx(document, page);
				using (Bitmap bitmap = this.RenderPage(context, document, page, bounds))
				{
					IntPtr hbitmap = bitmap.GetHbitmap();
					// Image.FromHbitmap copies the GDI bitmap, so the Bitmap and the HBITMAP can
					// both be released while the new Image stays valid and belongs to the caller.
					System.Drawing.Image image = System.Drawing.Image.FromHbitmap(hbitmap);
					list.Add(image);
					bitmap.Dispose();
					V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.xkWFxBgjT9j(hbitmap);
				}
				// Each page handle is passed to uCHFxrRYo5g before the next page is loaded.
				V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.uCHFxrRYo5g(document, page);
			}
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.npoFxjYa3RD(document);
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.T2OFxXKVWph(stream);
			V8cmH6opV4RyoXo4fY.OGlVQeCOdS9Z6Lq14Q.zpPFxOiLeii(context);
			return list;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PDFOperate()
		{
		}

		private const int RenderScale = 4;
	}
}
