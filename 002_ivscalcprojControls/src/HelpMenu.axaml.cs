/*
 * Avalonia user control whose constructor loads its paired XAML markup.
 */
using Avalonia.Controls;


namespace ivs_calc_proj.Controls;

public partial class HelpMenu : UserControl
{
    public HelpMenu()
    {
        InitializeComponent();
    }
}
