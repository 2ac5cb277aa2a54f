using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace tests;

public class StddevTests
{
    /* Runs stddev's entry point as a user would, in the invariant culture, and captures its output. */
    private static (string Out, string Err) Run(string input, params string[] args)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var output = new StringWriter();
        var error = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Console.SetError(error);
        Assembly.Load("stddev").EntryPoint!.Invoke(null, new object[] { args });
        return (output.ToString().Trim(), error.ToString().Trim());
    }

    [Fact]
    public void PrintsSampleStandardDeviationOfFileOrStandardInput()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "1 x\n2\t3\n");
        Assert.Equal("1", Run("", file).Out);
        File.Delete(file);

        double fromStdin = double.Parse(Run("2 4 4 4 5\t5 y\n7 9").Out, CultureInfo.InvariantCulture);
        Assert.Equal(Math.Sqrt(32.0 / 7), fromStdin, 12);

        /* Large values with a small spread keep the digits that the subtraction cancels down to. */
        Assert.Equal("0.1", Run("1000000000.1 1000000000.2 1000000000.3").Out);
    }

    [Fact]
    public void FewerThanTwoNumbersIsAnError()
    {
        Assert.Equal(("", "You need to input at least two numbers."), Run("5 abc"));
    }
}
