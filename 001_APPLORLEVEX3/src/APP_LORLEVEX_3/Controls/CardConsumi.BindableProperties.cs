/*
 * Declares the bindable properties through which a page feeds this consumption card: the record
 * list, series and axes for two cartesian charts, visibility and status flags, and a navigation
 * command. A new consumption list reaches the card through ListaConsumiPropertyChanged, while
 * chart series and axes bind two-way, so values the card assigns flow back to the bound source.
 */
using CommunityToolkit.Maui.Markup;
using MvvmHelpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls.Xaml;
using APP_LORLEVEX_3.Models;
using System.Net.Http.Json;
using APP_LORLEVEX_3.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using LiveChartsCore;
using LiveChartsCore.SkiaSharpView;

namespace APP_LORLEVEX_3.Controls;

public partial class CardConsumi : Grid
{
    public static readonly BindableProperty LarghezzaProperty =
        BindableProperty.Create("Larghezza", typeof(double), typeof(Grid), null, BindingMode.OneWay);

    /// <summary>
    /// The callback fires only when a different collection instance is assigned, not when items are
    /// added to or removed from the current one.
    /// </summary>
    public static readonly BindableProperty ListaConsumiProperty =
       BindableProperty.Create("ListaConsumi", typeof(ObservableRangeCollection<Consumo>), typeof(Grid), null, BindingMode.OneWay,
           propertyChanged: ListaConsumiPropertyChanged);

    /// <summary>
    /// Two-way, so series the card builds from the consumption list propagate back to the view
    /// model it is bound to.
    /// </summary>
    public static readonly BindableProperty ListaConsumiPerChartEEProperty =
       BindableProperty.Create("ListaConsumiPerChartEE", typeof(ObservableCollection<ISeries>), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), null, BindingMode.TwoWay);

    public static readonly BindableProperty ListaConsumiPerChartGASProperty =
      BindableProperty.Create("ListaConsumiPerChartGAS", typeof(ObservableCollection<ISeries>), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), null, BindingMode.TwoWay);

    /// <summary>
    /// Each chart gets its own X axis collection, while AsseY is a single collection shared by both
    /// charts.
    /// </summary>
    public static readonly BindableProperty AsseXGASProperty =
       BindableProperty.Create("AsseXGAS", typeof(ObservableCollection<Axis>), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), null, BindingMode.TwoWay);

    public static readonly BindableProperty AsseXEEProperty =
      BindableProperty.Create("AsseXEE", typeof(ObservableCollection<Axis>), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), null, BindingMode.TwoWay);

    public static readonly BindableProperty AsseYProperty =
     BindableProperty.Create("AsseY", typeof(ObservableCollection<Axis>), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), null, BindingMode.TwoWay);

    /// <summary>
    /// Defaults to false, so the gas chart stays hidden until a binding sets it true; the
    /// electricity flag below behaves the same way.
    /// </summary>
    public static readonly BindableProperty ChartGASVisibileProperty =
     BindableProperty.Create("ChartGASVisibile", typeof(bool), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), false, BindingMode.OneWay);

    public static readonly BindableProperty ChartEEVisibileProperty =
     BindableProperty.Create("ChartEEVisibile", typeof(bool), typeof(LiveChartsCore.SkiaSharpView.Maui.CartesianChart), false, BindingMode.OneWay);

    public static readonly BindableProperty DatiDisponibiliProperty =
     BindableProperty.Create("DatiDisponibili", typeof(bool), typeof(Label), null, BindingMode.OneWay);

    public static readonly BindableProperty ErroreScaricamentoDatiProperty =
     BindableProperty.Create("ErroreScaricamentoDati", typeof(bool), typeof(Label), null, BindingMode.OneWay);

    /// <summary>
    /// One-way: the bound command is only read by the card, never written back.
    /// </summary>
    public static readonly BindableProperty ButtonNavigaProperty =
     BindableProperty.Create("ButtonNaviga", typeof(ICommand), typeof(ImageButton), null, BindingMode.OneWay);
}
