/*
 * A Grid-based view whose layout comes from its paired XAML markup, built when the constructor
 * runs.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

using APP_LORLEVEX_3.ViewModels;

using APP_LORLEVEX_3.Converters;
using APP_LORLEVEX_3.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Color = Microsoft.Maui.Graphics.Color;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class GreenCardDataTemplate : Grid
{
    public GreenCardDataTemplate()
    {
        // Builds the XAML-declared children, so code using them must come after this call.
        InitializeComponent();
    }
}
