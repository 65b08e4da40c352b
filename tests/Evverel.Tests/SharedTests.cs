/*
 * Checks DrawManager.GetLabelSet's strip: three set flags with gap 4 give 3 × 16 + 2 × 4 = 56 by
 * 15 pixels, and no set flag gives null.
 */
using System.Drawing;
using evverel;
using Xunit;

namespace Evverel.Tests
{
    public class SharedTests
    {
        [Fact]
        public void LabelStripIsOneSlotPerFlagWithGapsBetween()
        {
            using (Bitmap strip = DrawManager.GetLabelSet(true, false, true, true, false, 4))
                Assert.Equal(new Size(3 * 16 + 2 * 4, 15), strip.Size);
            Assert.Null(DrawManager.GetLabelSet(false, false, false, false, false));
        }
    }
}
