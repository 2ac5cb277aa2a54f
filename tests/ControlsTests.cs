/*
 * Tests HistoryMenu and HelpMenu on Avalonia's headless platform, with no real window. The
 * assembly attribute makes each AvaloniaFact build its app through BuildAvaloniaApp.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using ivs_calc_proj.Controls;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(tests.ControlsTests))]

namespace tests;

public class ControlsTests
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<Application>().UseHeadless(new AvaloniaHeadlessPlatformOptions());

    [AvaloniaFact]
    public void AddEntryAppendsEntryShowingInputAndOutput()
    {
        var history = new HistoryMenu();
        history.AddEntry("12 + 30", "42");
        history.AddEntry("sin(90)", "1");

        // Entries come from the StackPanel named "Entries", and index 1 must be the second
        // AddEntry call, so new entries go at the end.
        var entries = history.FindControl<StackPanel>("Entries")!.Children;
        Assert.Equal(2, entries.Count);
        var newest = Assert.IsType<HistoryMenuEntry>(entries[1]);
        Assert.Equal("sin(90)", newest.FindControl<Label>("InputLabel")!.Content);
        Assert.Equal("1", newest.FindControl<Label>("OutputLabel")!.Content);
    }

    [AvaloniaFact]
    public void HelpMenuLoadsItsHelpCards()
    {
        // Every Label in the logical tree is compared in order, so any added Label would break
        // this test.
        var titles = new HelpMenu().GetLogicalDescendants().OfType<Label>().Select(l => l.Content);
        Assert.Equal(new object[] { "Goniometric functions", "Factorial", "Modulo", "Power of - ^",
            "Root of - √", "Decimal point", "Binary operations" }, titles);
    }
}
