/*
 * Main picks the job by its first argument and the exact argument count, parses the remaining
 * arguments and passes them in order to the matching Calc method. A match prints one line to
 * standard output and returns 0. Anything else, including a number that fails to parse or
 * overflows, prints the usage line to standard error and returns 1.
 */
using System;
using System.Globalization;

namespace Pipe_CS
{
    /// <summary>
    /// The program's start: runs one of Calc's jobs from the command line and prints its result,
    /// number first, then the unit. Numbers are read and printed with the invariant culture.
    /// </summary>
    class Program
    {
        private const string Usage =
            "usage: size RATE TYPE CP | velocity ID RATE | loss FITTING ID RATE TYPE CP";

        public static int Main(string[] args)
        {
            Calc calc = new Calc();
            CultureInfo inv = CultureInfo.InvariantCulture;

            try
            {
                // No arguments give an empty job, which matches no branch and ends at the usage
                // line.
                string job = args.Length > 0 ? args[0] : "";

                // The count includes the job name, so size takes exactly three values.
                if (job == "size" && args.Length == 4)
                {
                    double id = calc.PipeSizeCheck(double.Parse(args[1], inv), int.Parse(args[2], inv), int.Parse(args[3], inv));
                    Console.WriteLine(string.Format(inv, "{0} mm", id));
                    return 0;
                }
                if (job == "velocity" && args.Length == 3)
                {
                    double v = calc.Velocity(double.Parse(args[1], inv), double.Parse(args[2], inv));
                    Console.WriteLine(string.Format(inv, "{0} m/s", v));
                    return 0;
                }
                if (job == "loss" && args.Length == 6)
                {
                    double loss = calc.CalcLoss(int.Parse(args[1], inv), double.Parse(args[2], inv), double.Parse(args[3], inv),
                        int.Parse(args[4], inv), int.Parse(args[5], inv));
                    Console.WriteLine(string.Format(inv, "{0} mm", loss));
                    return 0;
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
            }

            Console.Error.WriteLine(Usage);
            return 1;
        }
    }
}
