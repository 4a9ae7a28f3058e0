// Stand-in for LiveChartsCore.SkiaSharpView.Maui and SkiaSharp.Views.Maui, written from the app's calls.
// The chart controls are bindable views holding the real LiveChartsCore series and axes (nothing is drawn);
// SKCanvasView.InvalidateSurface() draws for real on a raster SKSurface and raises PaintSurface.
using LiveChartsCore;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;
using SkiaSharp;

namespace LiveChartsCore.SkiaSharpView.Maui
{
    public class CartesianChart : View
    {
        public static readonly BindableProperty SeriesProperty = BindableProperty.Create(nameof(Series), typeof(IEnumerable<ISeries>), typeof(CartesianChart));
        public static readonly BindableProperty XAxesProperty = BindableProperty.Create(nameof(XAxes), typeof(IEnumerable<ICartesianAxis>), typeof(CartesianChart));
        public static readonly BindableProperty YAxesProperty = BindableProperty.Create(nameof(YAxes), typeof(IEnumerable<ICartesianAxis>), typeof(CartesianChart));
        public static readonly BindableProperty TooltipPositionProperty = BindableProperty.Create(nameof(TooltipPosition), typeof(TooltipPosition), typeof(CartesianChart), TooltipPosition.Top);
        public static readonly BindableProperty TooltipTextSizeProperty = BindableProperty.Create(nameof(TooltipTextSize), typeof(double), typeof(CartesianChart), 16d);
        public static readonly BindableProperty LegendPositionProperty = BindableProperty.Create(nameof(LegendPosition), typeof(LegendPosition), typeof(CartesianChart), LegendPosition.Hidden);

        public IEnumerable<ISeries> Series { get => (IEnumerable<ISeries>)GetValue(SeriesProperty); set => SetValue(SeriesProperty, value); }
        public IEnumerable<ICartesianAxis> XAxes { get => (IEnumerable<ICartesianAxis>)GetValue(XAxesProperty); set => SetValue(XAxesProperty, value); }
        public IEnumerable<ICartesianAxis> YAxes { get => (IEnumerable<ICartesianAxis>)GetValue(YAxesProperty); set => SetValue(YAxesProperty, value); }
        public TooltipPosition TooltipPosition { get => (TooltipPosition)GetValue(TooltipPositionProperty); set => SetValue(TooltipPositionProperty, value); }
        public double TooltipTextSize { get => (double)GetValue(TooltipTextSizeProperty); set => SetValue(TooltipTextSizeProperty, value); }
        public LegendPosition LegendPosition { get => (LegendPosition)GetValue(LegendPositionProperty); set => SetValue(LegendPositionProperty, value); }
    }

    public class PieChart : View
    {
        public static readonly BindableProperty SeriesProperty = BindableProperty.Create(nameof(Series), typeof(IEnumerable<ISeries>), typeof(PieChart));
        public static readonly BindableProperty LegendPositionProperty = BindableProperty.Create(nameof(LegendPosition), typeof(LegendPosition), typeof(PieChart), LegendPosition.Hidden);
        public static readonly BindableProperty TooltipPositionProperty = BindableProperty.Create(nameof(TooltipPosition), typeof(TooltipPosition), typeof(PieChart), TooltipPosition.Center);

        public IEnumerable<ISeries> Series { get => (IEnumerable<ISeries>)GetValue(SeriesProperty); set => SetValue(SeriesProperty, value); }
        public LegendPosition LegendPosition { get => (LegendPosition)GetValue(LegendPositionProperty); set => SetValue(LegendPositionProperty, value); }
        public TooltipPosition TooltipPosition { get => (TooltipPosition)GetValue(TooltipPositionProperty); set => SetValue(TooltipPositionProperty, value); }
    }

    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseLiveCharts(this MauiAppBuilder builder) => builder.Record(nameof(UseLiveCharts));
    }
}

namespace SkiaSharp.Views.Maui
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }
        public SKSurface Surface { get; }
        public SKImageInfo Info { get; }
    }
}

namespace SkiaSharp.Views.Maui.Controls
{
    public class SKCanvasView : View
    {
        public static readonly BindableProperty IgnorePixelScalingProperty = BindableProperty.Create(nameof(IgnorePixelScaling), typeof(bool), typeof(SKCanvasView));
        public bool IgnorePixelScaling { get => (bool)GetValue(IgnorePixelScalingProperty); set => SetValue(IgnorePixelScalingProperty, value); }

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        // Draws now, on a raster surface of the requested size (300 x 300 when none was requested).
        public void InvalidateSurface()
        {
            var info = new SKImageInfo(WidthRequest > 0 ? (int)WidthRequest : 300, HeightRequest > 0 ? (int)HeightRequest : 300);
            using var surface = SKSurface.Create(info);
            // Here PaintSurface runs before InvalidateSurface returns, and the surface is disposed
            // right after. SkiaSharp's own view only requests a repaint, drawn later at the view's
            // laid-out size rather than at WidthRequest and HeightRequest.
            UiContext.Run(() => PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info)));
        }
    }
}

namespace SkiaSharp.Views.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        /// <summary>
        /// Registers no handlers: it only passes its name to builder.Record. SkiaSharp's
        /// UseSkiaSharp instead adds the handlers that put SKCanvasView and the other Skia views on
        /// screen.
        /// </summary>
        public static MauiAppBuilder UseSkiaSharp(this MauiAppBuilder builder) => builder.Record(nameof(UseSkiaSharp));
    }
}
