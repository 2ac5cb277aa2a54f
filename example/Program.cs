using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Media;
using Avalonia.Themes.Fluent;
using ivs_calc_proj.Controls;

namespace example;

/// <summary>
/// Host for the controls: one window with a HistoryMenu beside a HelpMenu. Each pair of
/// command-line arguments becomes one history entry (input, output).
/// </summary>
public class App : Application
{
    public static void Main(string[] args) =>
        AppBuilder.Configure<App>().UsePlatformDetect().StartWithClassicDesktopLifetime(args);

    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
        /* The controls' cards read the host's theme colour through {DynamicResource Primary}. */
        Resources["Primary"] = Brushes.LightSteelBlue;
    }

    public override void OnFrameworkInitializationCompleted()
    {
        var desktop = (IClassicDesktopStyleApplicationLifetime)ApplicationLifetime!;
        var history = new HistoryMenu();
        string[] args = desktop.Args ?? [];
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            history.AddEntry(args[i], args[i + 1]);
        }

        var help = new HelpMenu();
        Grid.SetColumn(help, 1);
        desktop.MainWindow = new Window
        {
            Title = "Calculator controls",
            Width = 900,
            Height = 600,
            Content = new Grid { ColumnDefinitions = new ColumnDefinitions("*,*"), Children = { history, help } },
        };
        base.OnFrameworkInitializationCompleted();
    }
}
