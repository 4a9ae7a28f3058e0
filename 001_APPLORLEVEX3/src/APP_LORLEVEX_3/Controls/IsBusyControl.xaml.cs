/*
 * Shows a pulsing image while the bound view model is busy. Once the binding context is a
 * BaseViewModel, its PropertyChanged drives the control: an IsBusy change copies the flag into
 * runAnimation and, when true, starts the animation loop, while an IsBusyTextMessage change shows
 * or hides the label. Tapping the button flips IsBusy.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Controls;

public partial class IsBusyControl : Grid
{
	BaseViewModel? baseViewModel = null;
	bool runAnimation = false;

	public IsBusyControl()
	{
		InitializeComponent();
	}

	protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

		if(BindingContext is BaseViewModel)
        {
			baseViewModel = BindingContext as BaseViewModel;
			baseViewModel.PropertyChanged += BaseViewModel_PropertyChanged;
		}
    }

    private void BaseViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if(e.PropertyName == nameof(BaseViewModel.IsBusy))
        {
			// Animate checks this field only between cycles, so setting it false ends the loop
			// after the current cycle.
			runAnimation = baseViewModel.IsBusy;
			if(runAnimation)
				Animate();
        }

		if(e.PropertyName == nameof(BaseViewModel.IsBusyTextMessage))
		{
			LabelTextMessage.IsVisible = !string.IsNullOrEmpty(baseViewModel.IsBusyTextMessage);
		}
    }

    void Button_Tapped(System.Object sender, TappedEventArgs e)
    {
		if(baseViewModel == null)
			return;

		baseViewModel.IsBusy = !baseViewModel.IsBusy;
	}

	async Task Animate()
	{
        Console.WriteLine($"Entro in Animate()");
        // One cycle takes about 2 s: 600 ms fading to 0.2 while shrinking to 0.9, a 200 ms pause,
        // 600 ms back to full size and opacity, then a 600 ms pause.
        while (runAnimation)
        {
            Console.WriteLine($"Inizio loop");
            await Task.WhenAll
            (
                imageFarfalla.FadeTo(0.2, 600),
                imageFarfalla.ScaleTo(0.9, 600)
            );
            await Task.Delay(200);
            await Task.WhenAll
             (
                imageFarfalla.ScaleTo(1, 600),
                imageFarfalla.FadeTo(1, 600)
             );
            await Task.Delay(600);
            Console.WriteLine($"Finisco loop");
        }
        Console.WriteLine($"Esco da Animate()");
    }
}
