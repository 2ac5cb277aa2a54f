using System;

namespace stddev
{
    /// <summary>
    /// Reads whitespace-separated values, skips any token that does not parse as a decimal, and
    /// prints the sample standard deviation; fewer than two values is an error.
    /// </summary>
    static class Program
    {
        private static System.IO.TextReader reader;
        static void Main(string[] args)
        {
            /* Command line arguments. */
            if (args.Length >= 1 && !string.IsNullOrWhiteSpace(args[0]))
            {
                /* Open file specified by first argument. */
                reader = new System.IO.StreamReader(args[0]);
            }
            else
            {
                /* Read from standard input. */
                reader = Console.In;
            }

            /* Create calculator instance. */
            math_lib.Calculator c = new math_lib.Calculator();

            /* Initialise variables for adding. */
            decimal sum = 0.00M, square_sum = 0.00M;
            long n = 0;

            while (reader.ReadLine() is string s)
            {
                /* Split the string as elements are separated with spaces, tabs and line breaks. */
                var elements = s.Split(' ', '\t', '\n');
                /* Iterate through elements. */
                foreach (string element in elements)
                {
                    /* Attempt to parse element. */
                    if (decimal.TryParse(element, System.Globalization.CultureInfo.InvariantCulture, out decimal x))
                    {
                        /* Accumulate the sum and the sum of squares. */
                        sum = c.Add(sum, x);
                        square_sum = c.Add(square_sum, c.Multiply(x, x));
                        n++;
                    }
                }
            }

            // With one value the n - 1 divisor would be zero, so two values are required.
            if (n < 2L)
            {
                Console.Error.WriteLine("You need to input at least two numbers.");
                return;
            }

            /* Calculate the mean and its square. */
            decimal mean = c.Divide(sum, n);
            // The mean is squared in decimal like the values, so the subtraction below keeps its digits.
            decimal square_mean = c.Multiply(mean, mean);

            /* Calculate variance with n - 1, unbiased sample. */
            // Uses sum(x^2) - n*mean^2, which equals sum((x - mean)^2); for 1, 2, 3 that is 14 -
            // 3*4 = 2, so variance = 2 / 2 = 1.
            decimal variance_sum = c.Add(square_sum, c.Multiply(-n, square_mean));
            decimal variance = c.Divide(variance_sum, n - 1);

            /* Finally, stddev of n - 1. */
            Console.WriteLine((decimal)c.Root(variance, 2));
        }
    }
}
