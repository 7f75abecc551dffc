/*
 * Runs Program's Main in process with standard output and error redirected to string writers. Each
 * test then checks the exit code and parses the printed number back, comparing it to a hand-worked
 * value to a set number of decimal places. The helper returns both streams trimmed, so tests
 * compare text without trailing newlines.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Pipe_CS.Tests
{
    /// <summary>
    /// One test a job, through Program's Main as a user runs it. Expected values are worked out
    /// by hand from calc.cs's formulas and the pipe tables.
    /// </summary>
    public class ProgramTests
    {
        private static (int, string, string) Run(params string[] args)
        {
            StringWriter output = new StringWriter();
            StringWriter error = new StringWriter();
            // Redirecting must come before Main runs, since Main writes to whatever writer Console
            // holds at that time.
            Console.SetOut(output);
            Console.SetError(error);
            int code = Program.Main(args);
            return (code, output.ToString().Trim(), error.ToString().Trim());
        }

        private static double Number(string printed, string unit)
        {
            Assert.EndsWith(" " + unit, printed);
            // Strips the space and the unit before parsing with the invariant culture that Main
            // printed with: "35.7 mm" with unit "mm" drops 3 characters and leaves "35.7".
            return double.Parse(printed.Substring(0, printed.Length - unit.Length - 1), CultureInfo.InvariantCulture);
        }

        [Fact]
        public void Size_RoundsTheSmallFlowDiameterUpToATableSize()
        {
            // 60 L/min, cp 100: 1.626 * (1e-5)^0.38 * 5^0.205 * 1000 = 28.47 mm, so SGP 32 (35.7).
            var (code, output, _) = Run("size", "60", "2", "100");
            Assert.Equal(0, code);
            Assert.Equal(35.7, Number(output, "mm"), 6);
        }

        [Fact]
        public void Velocity_IsFlowOverArea()
        {
            // 0.001 m^3/s over pi/4 * 0.0357^2 = 0.00100098 m^2.
            var (code, output, _) = Run("velocity", "35.7", "60");
            Assert.Equal(0, code);
            Assert.Equal(0.99902, Number(output, "m/s"), 4);
        }

        [Fact]
        public void Loss_OfStraightPipeBelow65_UsesTheVelocityFormula()
        {
            // lambda = 0.0126 + (0.01739 - 0.1087 * 0.0357) / sqrt(0.99902) = 0.026116,
            // loss = lambda * 0.99902^2 / 19.6 / 0.0357 = 0.037250 m/m, so 37.25 mm.
            var (code, output, _) = Run("loss", "0", "35.7", "60", "2", "100");
            Assert.Equal(0, code);
            Assert.Equal(37.25, Number(output, "mm"), 2);
        }

        [Theory]
        [InlineData("size", "x", "2", "100")]
        [InlineData("size", "60", "2")]
        [InlineData("flow", "60")]
        public void BadArguments_PrintTheUsageAndExit1(params string[] args)
        {
            // Each case ends at the usage line: a rate that does not parse, one value short, and
            // an unknown job.
            var (code, output, error) = Run(args);
            Assert.Equal(1, code);
            // Nothing reaches standard output, since Main prints a result only after every parse
            // succeeds.
            Assert.Equal("", output);
            Assert.StartsWith("usage:", error);
        }
    }
}
