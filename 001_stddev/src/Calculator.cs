using System;

namespace math_lib
{
    /// <summary>
    /// Basic arithmetic on decimals, with a root through double.
    /// </summary>
    public class Calculator
    {
        public decimal Add(decimal a, decimal b)
        {
            return a + b;
        }

        public decimal Multiply(decimal a, decimal b)
        {
            return a * b;
        }

        /* Throws DivideByZeroException when b is zero. */
        public decimal Divide(decimal a, decimal b)
        {
            return a / b;
        }

        /* The index-th root of radicand, e.g. Root(25, 2) = 5. */
        public double Root(decimal radicand, double index)
        {
            return Math.Pow((double)radicand, 1.0 / index);
        }
    }
}
