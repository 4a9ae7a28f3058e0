/*
 * Grid code-behind whose children are declared in the paired XAML and built during construction.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class NotificationDataTemplate : Grid
{
	public NotificationDataTemplate()
	{
		// Without this call the grid stays empty.
		InitializeComponent();
	}
}
