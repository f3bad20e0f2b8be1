/*
 * Checks that NativeMethods.FindPoints lists the top-left corner of every place a pattern fits an
 * image, allowing each channel to differ by up to the tolerance.
 */
using System.Drawing;
using Xunit;

namespace findye2.Tests
{
	public class NativeMethodsTests
	{
		private static Bitmap Filled(int width, int height, Color color)
		{
			Bitmap bitmap = new Bitmap(width, height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(color);
			}
			return bitmap;
		}

		[Fact]
		public void FindPointsListsEveryMatchWithinTheToleranceOfEachChannel()
		{
			Bitmap image = Filled(10, 8, Color.Black);
			using (Graphics graphics = Graphics.FromImage(image))
			{
				graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 100, 100)), 1, 1, 2, 2);
				graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 100, 105)), 6, 4, 2, 2);
			}
			Bitmap pattern = Filled(2, 2, Color.FromArgb(100, 100, 100));
			Assert.Equal(new[] { new Point(1, 1) }, NativeMethods.FindPoints(image, pattern, 4));
			// Blue differs by 5 at (6, 4): tolerance 4 rejects that spot and 5 accepts it, so a
			// difference equal to the tolerance still matches.
			Assert.Equal(new[] { new Point(1, 1), new Point(6, 4) }, NativeMethods.FindPoints(image, pattern, 5));
			Assert.Empty(NativeMethods.FindPoints(image, Filled(2, 2, Color.FromArgb(100, 160, 100)), 5));
		}
	}
}
