using Xunit;

namespace Pipe_CS.Tests
{
    /// <summary>
    /// The rules that the jobs rest on. Expected values are worked out by hand from calc.cs's
    /// formulas and the pipe tables.
    /// </summary>
    public class CalcTests
    {
        private readonly Calc calc = new Calc();

        [Theory]
        // Over 150 L/min: sqrt(4 * 0.01 / (2 * pi)) = 79.79 mm, so SGP 80 (80.7); the small-flow
        // formula with cp 150 would give 58.5 mm and SGP 65.
        [InlineData(600, 2, 150, 80.7)]
        // 28.47 mm from the small-flow formula rounds up past Sch 10S 25 (28.4) to 32 (37.1).
        [InlineData(60, 1, 100, 37.1)]
        // A zero rate never reaches the table.
        [InlineData(0, 2, 100, 0)]
        // No pipe type 3: no size.
        [InlineData(600, 3, 100, 0)]
        // Large flow: 252.3 mm is over Sch 10S's largest, capped at slot 11 (158.4).
        [InlineData(6000, 1, 100, 158.4)]
        // Large flow: 356.8 mm is over SGP's largest, capped at slot 14 (304.7).
        [InlineData(12000, 2, 100, 304.7)]
        // Small flow, cp 1: 232.1 mm, capped at Sch 10S slot 11.
        [InlineData(150, 1, 1, 158.4)]
        public void PipeSizeCheck_TakesThePathByFlowAndCapsEachType(double rate, int type, int cp, double expected)
        {
            Assert.Equal(expected, calc.PipeSizeCheck(rate, type, cp), 6);
        }

        [Fact]
        public void CalcLoss_SwitchesToHazenWilliamsAt65()
        {
            // 10.666 * 100^-1.85 * 0.065^-4.87 * 0.01^1.85 = 0.25652 m/m.
            Assert.Equal(256.52, calc.CalcLoss(0, 65, 600, 2, 100), 2);
            // v = 3.0229 m/s; lambda = 0.0126 + (0.01739 - 0.1087 * 0.0649) / sqrt(v) = 0.018545;
            // loss = lambda * v^2 / 19.6 / 0.0649 = 0.13322 m/m.
            Assert.Equal(133.22, calc.CalcLoss(0, 64.9, 600, 2, 100), 2);
        }

        [Fact]
        public void CalcLoss_OfAFitting_UsesTheEquivalentLengthOfItsNominalSize()
        {
            // SGP 80.7 is nominal 80: a 90-degree elbow is 2.3 m of pipe at
            // 10.666 * 100^-1.85 * 0.0807^-4.87 * 0.01^1.85 = 0.089439 m/m.
            Assert.Equal(205.71, calc.CalcLoss(1, 80.7, 600, 2, 100), 2);
        }

        [Theory]
        [InlineData(1, 35.7, 0)]
        [InlineData(1, 0, 60)]
        [InlineData(14, 35.7, 60)]
        public void CalcLoss_IsZeroForNoFlowNoPipeOrAnUnknownFitting(int fittingN, double id_size, double rate)
        {
            Assert.Equal(0, calc.CalcLoss(fittingN, id_size, rate, 2, 100));
        }
    }
}
