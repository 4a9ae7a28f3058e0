/*
 * Holds the data for a Grid-based consumption card: chart series, X and Y axes, chart visibility,
 * data-state flags and a navigation command. Each property reads and writes through the Grid's
 * GetValue/SetValue with its own property key. A value set from code, XAML or a binding therefore
 * lands in the same store, and bindings see the change.
 */
using CommunityToolkit.Maui.Markup;
using galneRix.Com.Models;
using LiveChartsCore;
using LiveChartsCore.SkiaSharpView.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Views;

namespace APP_LORLEVEX_3.Controls
{
    public partial class CardConsumi : Grid
    {


        /// <summary>
        /// Assigning a new collection goes through SetValue and raises a change. Adding or removing
        /// series in the current instance leaves the property value unchanged.
        /// </summary>
        public ObservableCollection<LiveChartsCore.ISeries> ListaConsumiPerChartGAS

        {
            get => (ObservableCollection<LiveChartsCore.ISeries>)GetValue(ListaConsumiPerChartGASProperty);
            set => SetValue(ListaConsumiPerChartGASProperty, value);
        }

        public ObservableCollection<LiveChartsCore.SkiaSharpView.Axis> AsseXGAS

        {
            get => (ObservableCollection<LiveChartsCore.SkiaSharpView.Axis>)GetValue(AsseXGASProperty);
            set => SetValue(AsseXGASProperty, value);
        }

        public ObservableCollection<LiveChartsCore.SkiaSharpView.Axis> AsseXEE

        {
            get => (ObservableCollection<LiveChartsCore.SkiaSharpView.Axis>)GetValue(AsseXEEProperty);
            set => SetValue(AsseXEEProperty, value);
        }

        public ObservableCollection<LiveChartsCore.SkiaSharpView.Axis> AsseY

        {
            get => (ObservableCollection<LiveChartsCore.SkiaSharpView.Axis>)GetValue(AsseYProperty);
            set => SetValue(AsseYProperty, value);
        }


        public bool ChartGASVisibile
        {
            get => (bool)GetValue(ChartGASVisibileProperty);
            set => SetValue(ChartGASVisibileProperty, value);
        }

        public bool ChartEEVisibile
        {
            get => (bool)GetValue(ChartEEVisibileProperty);
            set => SetValue(ChartEEVisibileProperty, value);
        }

        /// <summary>
        /// Nothing here keeps DatiDisponibili and ErroreScaricamentoDati exclusive, so callers must
        /// set each one on its own.
        /// </summary>
        public bool DatiDisponibili
        {
            get => (bool)GetValue(DatiDisponibiliProperty);
            set => SetValue(DatiDisponibiliProperty, value);
        }

        public bool ErroreScaricamentoDati
        {
            get => (bool)GetValue(ErroreScaricamentoDatiProperty);
            set => SetValue(ErroreScaricamentoDatiProperty, value);
        }

        /// <summary>
        /// The card only stores this command. Its Execute and CanExecute behaviour belong to the
        /// object that is bound in.
        /// </summary>
        public System.Windows.Input.ICommand ButtonNaviga

        {
            get => (System.Windows.Input.ICommand)GetValue(ButtonNavigaProperty);
            set => SetValue(ButtonNavigaProperty, value);
        }
    }
}
