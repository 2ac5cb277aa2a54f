/*
 * Shows one input/output pair in two labels, which the two-string constructor fills.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace ivs_calc_proj.Controls;

public partial class HistoryMenuEntry : UserControl
{
    public HistoryMenuEntry()
    {
        InitializeComponent();
    }

    public HistoryMenuEntry(string input, string output)
    {
        // Loads the layout first, so both labels exist before they are set.
        InitializeComponent();
        InputLabel.Content = input;
        OutputLabel.Content = output;
    }
}
