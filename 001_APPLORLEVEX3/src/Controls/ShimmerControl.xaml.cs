/*
 * Draws a placeholder list of rounded gray bars that pulse while content loads. Setting RowsNumber
 * to a positive value rebuilds the bars in verticalRows, reading ShimmerColor at build time. Each
 * bar starts its own repeating fade timer once loaded and stops it after unloading.
 */
using Microsoft.Maui.Controls.Shapes;

namespace APP_LORLEVEX_3.Controls;

public partial class ShimmerControl : ContentView
{
	public static readonly BindableProperty ShowCircleOnLeftProperty =
		BindableProperty.Create(
			"ShowCircleOnLeft",
			typeof(bool),
			typeof(Border),
			true,
			BindingMode.OneWay);

	public bool ShowCircleOnLeft
	{
		get => (bool)GetValue(ShowCircleOnLeftProperty);
		set => SetValue(ShowCircleOnLeftProperty, value);
	}

	private Color _shimmerColor = Colors.LightGray;
	public Color ShimmerColor
	{
		get => _shimmerColor;
		set
		{
			// A null color falls back to light gray; bars already built keep their old color until
			// RowsNumber is set again.
			_shimmerColor = value ?? Colors.LightGray;
			OnPropertyChanged(nameof(ShimmerColor));
		}
	}

	private int _rowsNumber = 3;
	public int RowsNumber
	{
		get => _rowsNumber;
		set
		{
			_rowsNumber = value;
			OnPropertyChanged(nameof(RowsNumber));
			// Zero or negative counts leave the existing bars in place.
			if (value > 0)
				CreaRighe();
		}
	}

	public ShimmerControl()
	{
		InitializeComponent();
	}

	private void CreaRighe()
	{
		// Clearing first makes a rebuild replace the bars rather than append to them.
		verticalRows.Clear();

		for (int i = 0; i < RowsNumber; i++)
		{
			// Odd rows get a 30-unit right margin, so with three rows, rows 0 and 2 fill the width
			// and row 1 is shorter.
			verticalRows.Add(new ShimmerView
			{
				StrokeShape = new RoundRectangle
				{
					CornerRadius = new CornerRadius(20)
				},
				StrokeThickness = 0,
				BackgroundColor = ShimmerColor,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 16,
				Margin = new Thickness(10, 10, i % 2 == 0 ? 0 : 30, 0)
			});
		}
	}
}

public class ShimmerView : Border
{
	private bool _timerRunning;

	public ShimmerView()
	{
		Loaded += (s, e) => StartShimmer();
	}

	private void StartShimmer()
	{
		// Keeps a repeated Loaded event from starting a second timer.
		if (_timerRunning)
			return;
		_timerRunning = true;

		Device.StartTimer(TimeSpan.FromSeconds(1.5), () =>
		{
			// Returning false ends the timer, and resetting the flag lets the next Loaded event
			// start it again.
			if (!IsLoaded)
			{
				_timerRunning = false;
				return false;
			}

			//  FadeTo as an extension method on VisualElement.
			this.FadeTo(0.5, 750U, Easing.CubicInOut).ContinueWith(x =>
			{
				this.FadeTo(1, 750U, Easing.CubicInOut);
			});

			return true;
		});
	}
}
