/*
 * Wraps an offscreen bitmap and its Graphics for drawing a print page, recording the page size as
 * doubles.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace LORRATEC
{
	class PrintPage
	{
		const int DPI_FACTOR = 3;

		public double width;
		public double height;
		public Graphics PrintGraphics;

		public Bitmap PrintBitmap;

		public PrintPage(int width, int height)
		{
			PrintBitmap = new Bitmap(width, height);
			PrintGraphics = Graphics.FromImage(PrintBitmap);
			this.width = width;
			this.height = height;
		}

		public PrintPage(DecPoint paperFormat)
		{
			width = paperFormat.Width;
			height = paperFormat.Height;
			// The fractional size is kept in width and height, while the bitmap is rounded and
			// scaled by DPI_FACTOR: 210.4 x 297.6 gives 630 x 894 pixels.
			int targetWidth = (int)(Math.Round(paperFormat.Width));
			int targetHeight = (int)(Math.Round(paperFormat.Height));
			PrintBitmap = new Bitmap(targetWidth*DPI_FACTOR, targetHeight*DPI_FACTOR);
			PrintGraphics = Graphics.FromImage(PrintBitmap);
		}
	}
}
