/*
 * Shows calculation history: each AddEntry call builds a HistoryMenuEntry and appends it to the
 * end of the Entries panel, so entries show in the order added.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace ivs_calc_proj.Controls;

public partial class HistoryMenu : UserControl
{
    public HistoryMenu()
    {
        InitializeComponent();
    }

    public void AddEntry(string input, string output)
    {
        Entries.Children.Add(new HistoryMenuEntry(input, output));
    }
}
