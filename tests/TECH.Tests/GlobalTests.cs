/*
 * Checks that the four Global coordinates start at zero and that each write changes only its own
 * field, rereading all four after every write.
 */
using Xunit;

namespace TECH.Tests
{
    /// <summary>
    /// Global is process-wide: every test that touches it stays in this class.
    /// </summary>
    public class GlobalTests
    {
        /// <summary>
        /// The array order X1, Y1, X2, Y2 must match the expected arrays below.
        /// </summary>
        private static int[] Points()
        {
            return new[] { Global.XPoint1, Global.YPoint1, Global.XPoint2, Global.YPoint2 };
        }

        [Fact]
        public void PointsStartAtZeroAndEachKeepsOnlyItsOwnValue()
        {
            // Holds only if nothing earlier in the process wrote Global.
            Assert.Equal(new[] { 0, 0, 0, 0 }, Points());
            Global.XPoint1 = 10;
            Assert.Equal(new[] { 10, 0, 0, 0 }, Points());
            Global.YPoint1 = 20;
            Assert.Equal(new[] { 10, 20, 0, 0 }, Points());
            Global.XPoint2 = -30;
            Assert.Equal(new[] { 10, 20, -30, 0 }, Points());
            Global.YPoint2 = 40;
            Assert.Equal(new[] { 10, 20, -30, 40 }, Points());
        }
    }
}
