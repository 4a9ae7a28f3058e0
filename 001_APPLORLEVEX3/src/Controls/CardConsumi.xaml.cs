/*
 * Turns a bound list of consumption records into chart series and axes for a MAUI card. The static
 * callback is invoked with the new list and rebuilds all chart state from it. The first record's
 * commodity type picks the layout: gas gets one column series of Smc values, and any other type
 * gets three stacked series for F1, F2 and F3. Both layouts sort by DataA, so values and axis
 * labels line up by index. The callback also switches which chart is visible and sets
 * DatiDisponibili, which becomes false for a null or empty list.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LiveChartsCore;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Painting;
using SkiaSharp;
using MvvmHelpers;
using APP_LORLEVEX_3.Models;
using System.Collections.ObjectModel;

namespace APP_LORLEVEX_3.Controls;

public partial class CardConsumi : Grid
{
    public CardConsumi()
	{
		InitializeComponent();
    }

    public double Larghezza
    {
        get { return (double)GetValue(LarghezzaProperty); }
        set { SetValue(LarghezzaProperty, value); }
    }

    public ObservableRangeCollection<Consumo> ListaConsumi
    {
        get { return (ObservableRangeCollection<Consumo>)GetValue(ListaConsumiProperty); }
        set { SetValue(ListaConsumiProperty, value); }
    }

    /// <summary>
    /// The signature matches the BindableProperty propertyChanged delegate. The callback casts
    /// bindable back to CardConsumi and writes every result onto that instance.
    /// </summary>
    public static void ListaConsumiPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // The non-empty check guarantees that FirstOrDefault at the type test returns a record and
        // not null. A null or empty list goes to the else branch, which hides both charts.
        if (newValue != null && ((ObservableRangeCollection<Consumo>)newValue).Count != 0)
        {
            ((CardConsumi)bindable).AsseY = new ObservableCollection<Axis>();

            // This local function captures newValue and bindable. It runs only once, from the call
            // after its body.
            void CreaListaPerChart()
            {
                ObservableCollection<ISeries> Lista;

                // Only the first record's Tipo is checked, so the whole list is charted as gas or
                // as the other layout. Every record is plotted as that one type.
                if (((ObservableRangeCollection<Consumo>)newValue).FirstOrDefault().Tipo == LORLEVEX.CLIENT_DLL.Periodi.CommoditaEnum.Gas)
                {
                    Lista = new ObservableCollection<ISeries>

                {
                    new ColumnSeries<int>
                        {
                            IsHoverable = false,
                            Name = "SMC",
                            Values = ((ObservableRangeCollection<Consumo>)newValue).OrderBy(x=>x.DataA).Select(x=>(int)x.Smc).ToList(),
                            Stroke = null,
                            Fill = new SolidColorPaint(new SKColor(140, 226, 208)),
                            DataLabelsSize = 18,
                        },
                };

                    ((CardConsumi)bindable).ChartGASVisibile = true;
                    ((CardConsumi)bindable).ChartEEVisibile = false;
                    ((CardConsumi)bindable).ListaConsumiPerChartGAS = Lista;
                    ((CardConsumi)bindable).AsseXGAS = new ObservableCollection<Axis>
                {
                    new Axis
                    {
                        // Labels use the same OrderBy on DataA as the values, so label i names
                        // column i. The gas axis uses MinStep 30, while the EE axis uses 10.
                        Labels=((ObservableRangeCollection<Consumo>)newValue).OrderBy(x=>x.DataA).Select(x=>x.DescrizionePeriodo).ToList(),
                        TextSize=DeviceInfo.Platform == DevicePlatform.iOS ? 25:35,
                        MinStep = 30
                    }
                };

                    ((CardConsumi)bindable).AsseY = new ObservableCollection<Axis>
                {
                    new Axis
                    {
                        // Text size is 25 on iOS and 35 on every other platform. The same ternary
                        // is used on every axis.
                        TextSize=DeviceInfo.Platform == DevicePlatform.iOS ? 25:35,
                    }
                };
                }
                else
                {
                    // The three stacked series share one sorted order. Each column's height is F1
                    // + F2 + F3 for that period; for example, 100, 50 and 30 stack to 180.
                    Lista = new ObservableCollection<ISeries>
                {
                    new StackedColumnSeries<int>
                        {
                            // The tooltip formatter would print the series name and value, such as
                            // "F2: 340". Because IsHoverable is false, hovering does not trigger
                            // it.
                            IsHoverable = false,
                            Name = "F1",
                            Values = ((ObservableRangeCollection<Consumo>)newValue).OrderBy(x=>x.DataA).Select(x=>(int)x.F1).ToList(),
                            Stroke = null,
                            Fill = new SolidColorPaint(new SKColor(129, 148, 221)),
                            DataLabelsSize = 18,
                            DataLabelsPosition=DataLabelsPosition.Left,
                            YToolTipLabelFormatter = (chartPoint) => $"{chartPoint.Context.Series.Name}: {chartPoint.Coordinate.PrimaryValue}"
                        },
                    new StackedColumnSeries<int>
                        {
                            IsHoverable = false,
                            Name = "F2",
                            Values = ((ObservableRangeCollection<Consumo>)newValue).OrderBy(x=>x.DataA).Select(x=>(int)x.F2).ToList(),
                            Stroke = null,
                            Fill = new SolidColorPaint(new SKColor(168, 184, 247)),
                            DataLabelsSize = 18,
                            DataLabelsPosition=DataLabelsPosition.Left,
                            YToolTipLabelFormatter = (chartPoint) => $"{chartPoint.Context.Series.Name}: {chartPoint.Coordinate.PrimaryValue}"
                        },
                    new StackedColumnSeries<int>
                        {
                            IsHoverable = false,
                            Name = "F3",
                            Values = ((ObservableRangeCollection<Consumo>)newValue).OrderBy(x=>x.DataA).Select(x=>(int)x.F3).ToList(),
                            Stroke = null,
                            Fill = new SolidColorPaint(new SKColor(202, 213, 255)),
                            DataLabelsSize = 18,
                            DataLabelsPosition=DataLabelsPosition.Left,
                            YToolTipLabelFormatter = (chartPoint) => $"{chartPoint.Context.Series.Name}: {chartPoint.Coordinate.PrimaryValue}"
                        },
                };

                    ((CardConsumi)bindable).ChartGASVisibile = false;
                    ((CardConsumi)bindable).ChartEEVisibile = true;
                    ((CardConsumi)bindable).ListaConsumiPerChartEE = Lista;
                    ((CardConsumi)bindable).AsseXEE = new ObservableCollection<Axis>
                {
                    new Axis
                    {
                        Labels=((ObservableRangeCollection<Consumo>)newValue).OrderBy(x=>x.DataA).Select(x=>x.DescrizionePeriodo).ToList(),
                        TextSize=DeviceInfo.Platform == DevicePlatform.iOS ? 25:35,
                        MinStep = 10
                    }
                };

                    ((CardConsumi)bindable).AsseY = new ObservableCollection<Axis>
                {
                    new Axis
                    {
                        TextSize=DeviceInfo.Platform == DevicePlatform.iOS ? 25:35
                    }
                };
                }
            }

            // DatiDisponibili becomes true only after the series and axes for the chosen branch
            // have been assigned.
            CreaListaPerChart();
            ((CardConsumi)bindable).DatiDisponibili = true;
        }
        else
        {
            ((CardConsumi)bindable).DatiDisponibili = false;
            ((CardConsumi)bindable).ChartGASVisibile = false;
            ((CardConsumi)bindable).ChartEEVisibile = false;
        }
    }

    /// <summary>
    /// Holds the stacked F1/F2/F3 series built for the non-gas branch. The gas branch writes to
    /// ListaConsumiPerChartGAS instead.
    /// </summary>
    public ObservableCollection<ISeries> ListaConsumiPerChartEE
    {
        get { return (ObservableCollection<ISeries>)GetValue(ListaConsumiPerChartEEProperty); }
        set { SetValue(ListaConsumiPerChartEEProperty, value); }
    }
}
