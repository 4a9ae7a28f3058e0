/*
 * A MAUI page binds to its view model and builds the alert list's item template in code. While the
 * page is visible, a true CanvasReadyMessage triggers a gauge repaint, which the view model draws
 * onto the Skia canvas.
 */
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using System.ComponentModel;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraDashboardPage : BasePage
{
	PelroraDashboardPageViewModel viewModel;
	public PelroraDashboardPage(PelroraDashboardPageViewModel vm)
	{
		InitializeComponent();
		collection_avvisi.ItemTemplate = new DataTemplate(LoadAlertCardTemplate);
		BindingContext = vm;
		viewModel = vm;
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		// Registered only while visible; OnDisappearing unregisters, so each later OnAppearing can
		// register again without duplicating the handler.
		WeakReferenceMessenger.Default.Register<CanvasReadyMessage>(this, (r, m) =>
		{
			if (m.Value)
			{
				GaugeCanvas.InvalidateSurface();
			}
		});
		
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		WeakReferenceMessenger.Default.Unregister<CanvasReadyMessage>(this);
	}

	private void OnGaugePaintSurface(object sender, SkiaSharp.Views.Maui.SKPaintSurfaceEventArgs e)
	{
		viewModel.DrawGauge(e.Surface.Canvas, e.Info);
	}


	/// <summary>
	/// Any property change on that layout forces the scroll view body to measure itself again.
	/// </summary>
	private void ProblematicStackLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		((Microsoft.Maui.IView)scrollViewBody)?.InvalidateMeasure();
	}
}
