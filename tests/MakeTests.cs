/*
 * Checks how ClassMakeGraph generates and draws sets. MakeResult must return the requested count
 * of sorted six-number sets that keep the fixed numbers, skip the excluded ones and sum within the
 * range. The drawing test builds an ImageList whose images are each a single distinct colour, so
 * one sampled pixel shows which ball was drawn in each slot. DrawKekka takes comma-joined strings
 * and DrawKekka2 takes arrays.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace loto6.Tests
{
    public class MakeTests
    {
        [Fact]
        public void MakeResultKeepsFixedNumbersAvoidsExcludedAndStaysInTheSumRange()
        {
            List<int[]> kekka = new ClassMakeGraph().MakeResult(8, 6, new[] { 7, 30 }, new[] { 1, 2, 3, 43 }, 105, 134);

            Assert.Equal(8, kekka.Count);
            foreach (int[] t in kekka)
            {
                Assert.Equal(6, t.Distinct().Count());
                Assert.Contains(7, t);
                Assert.Contains(30, t);
                // Excluding 1, 2, 3 and 43 leaves only 4 to 42.
                Assert.DoesNotContain(t, n => n < 4 || n > 42);
                Assert.InRange(t.Sum(), 105, 134);
                Assert.Equal(t.OrderBy(n => n), t);
            }
        }

        // Ball k is image k-1, here a colour of its own.
        static ImageList Balls()
        {
            ImageList imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(39, 37) };
            for (int k = 1; k <= 43; k++)
            {
                Bitmap bmp = new Bitmap(39, 37);
                Graphics.FromImage(bmp).Clear(Colour(k));
                imageList.Images.Add(bmp);
            }
            return imageList;
        }

        /// <summary>
        /// With k up to 43, red reaches 215 and green falls to 40, so every component stays within
        /// 0 to 255 and each ball gets a different colour.
        /// </summary>
        static Color Colour(int k) => Color.FromArgb(255, k * 5, 255 - k * 5, 100);

        [Fact]
        public void DrawKekkaAndDrawKekka2PutEachBallInItsSlot()
        {
            int[] left = { 3, 8, 15, 22, 30, 41 };
            int[] right = { 1, 9, 17, 26, 35, 43 };
            ImageList balls = Balls();

            Bitmap csv = new ClassMakeGraph().DrawKekka(new List<string> { string.Join(",", left), string.Join(",", right) }, 6, balls);
            Bitmap sets = new ClassMakeGraph().DrawKekka2(new List<int[]> { left, right }, 6, balls);

            for (int j = 0; j < 6; j++)
            {
                // DrawKekka puts slot j at 40 + 35j and the second set from x 310, and 17 lands
                // inside a slot, so j = 2 samples x 127. DrawKekka2 steps 39 pixels and samples 19
                // in, so j = 2 samples x 137.
                Assert.Equal(Colour(left[j]).ToArgb(), csv.GetPixel(40 + 35 * j + 17, 38).ToArgb());
                Assert.Equal(Colour(right[j]).ToArgb(), csv.GetPixel(310 + 35 * j + 17, 38).ToArgb());
                Assert.Equal(Colour(left[j]).ToArgb(), sets.GetPixel(40 + 39 * j + 19, 38).ToArgb());
                Assert.Equal(Colour(right[j]).ToArgb(), sets.GetPixel(310 + 39 * j + 19, 38).ToArgb());
            }
        }
    }
}
