/*
 * A card control that shows a set of bills and exposes bindable properties for its XAML. When the
 * Bollette collection is assigned, a change callback derives two flags from it: BolletteDaPagare
 * and DatiDisponibili. The other properties are plain bindable values that the page sets or binds,
 * including ButtonNaviga, the command the card's navigation button can bind to.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Maui.Markup;
using MvvmHelpers;
using System.Windows.Input;

namespace APP_LORLEVEX_3.Controls;

public partial class CardBollette : Grid
{
    public static readonly BindableProperty LarghezzaProperty =
        BindableProperty.Create(nameof(Larghezza), typeof(double), typeof(Grid));

    public static readonly BindableProperty BolletteDaPagareProperty =
        BindableProperty.Create(nameof(BolletteDaPagare), typeof(bool), typeof(Border));

    public static readonly BindableProperty BolletteProperty =
	BindableProperty.Create(nameof(Bollette), typeof(ObservableRangeCollection<Bolletta>), typeof(Border), propertyChanged: BollettePropertyChanged);

    public static readonly BindableProperty DatiDisponibiliProperty =
    BindableProperty.Create(nameof(DatiDisponibili), typeof(bool), typeof(Border));

    public static readonly BindableProperty ErroreScaricamentoDatiProperty =
    BindableProperty.Create(nameof(ErroreScaricamentoDati), typeof(bool), typeof(Label));


    public static readonly BindableProperty ButtonNavigaProperty =
    BindableProperty.Create(nameof(ButtonNaviga), typeof(ICommand), typeof(ImageButton));


    public double Larghezza
    {
        get => (double)GetValue(LarghezzaProperty);
        set => SetValue(LarghezzaProperty, value);
    }

    public bool BolletteDaPagare
    {
        get => (bool)GetValue(BolletteDaPagareProperty);
        set => SetValue(BolletteDaPagareProperty, value);
    }


    /// <summary>
    /// Runs only when the Bollette property gets a new value, so adding or removing items in the
    /// same collection does not recompute the flags. For example, two bills with one marked
    /// DaPagare give BolletteDaPagare true and DatiDisponibili true. An empty collection gives
    /// false for both, and null also gives false for both, because null?.Count &gt; 0 evaluates to
    /// false.
    /// </summary>
    public static void BollettePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((CardBollette)bindable).Bollette = (ObservableRangeCollection<Bolletta>)newValue;
        ((CardBollette)bindable).BolletteDaPagare = ((CardBollette)bindable).Bollette is not null && ((CardBollette)bindable).Bollette.Any(x => x.StatoPagamento == StatoPagamento.DaPagare);
        ((CardBollette)bindable).DatiDisponibili = ((CardBollette)bindable).Bollette?.Count > 0;
    }

    public ObservableRangeCollection<Bolletta> Bollette
    {
        get => (ObservableRangeCollection<Bolletta>)GetValue(BolletteProperty);
        set => SetValue(BolletteProperty, value);
    }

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

    public ICommand ButtonNaviga
    {
        get => (ICommand)GetValue(ButtonNavigaProperty);
        set => SetValue(ButtonNavigaProperty, value);
    }


    /// <summary>
    /// InitializeComponent loads the card's XAML layout.
    /// </summary>
    public CardBollette()
	{
		InitializeComponent();
	}

}
