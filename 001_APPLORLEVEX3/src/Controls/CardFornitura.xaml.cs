using APP_LORLEVEX_3.Helpers;
using System.Windows.Input;

namespace APP_LORLEVEX_3.Controls;

public partial class CardFornitura : Grid
{
    public static readonly BindableProperty LarghezzaProperty = BindableProperty.Create("Larghezza", typeof(double), typeof(Grid));
    public CardFornitura()
    {
        InitializeComponent();
    }
    public double Larghezza
    {
        get => (double)GetValue(LarghezzaProperty);
        set
        {
            SetValue(LarghezzaProperty, value);
        }
    }

    //Proprietà che ottengo dall'esterno nella quale passo il valore dell'enum che sarà il Trigger della Card
    public static readonly BindableProperty StatoFornituraProperty = BindableProperty.Create("StatoFornitura", typeof(StatoFornitura), typeof(Border));
    public StatoFornitura StatoFornitura
    {
        get => (StatoFornitura)GetValue(StatoFornituraProperty);
        set => SetValue(StatoFornituraProperty, value);
    }

    //Proprietà che ottengo dall'esterno nella quale passo la stringa del nome dell'offerta da visualizzare nella Label della Card
    public static readonly BindableProperty NomeOffertaProperty = BindableProperty.Create("NomeOfferta", typeof(string), typeof(Label));
    public string NomeOfferta
    {
        get => (string)GetValue(NomeOffertaProperty);
        set => SetValue(NomeOffertaProperty, value);
    }

    //Proprietà che ottengo dall'esterno nella quale passo il comando da associare al Button;
    //Questo comando farà sì che il tap della Card porti alla pagina del riepilogo della Fornitura
    public static readonly BindableProperty ButtonNavigaProperty = BindableProperty.Create("ButtonNaviga", typeof(ICommand), typeof(ImageButton));
    public ICommand ButtonNaviga
    {
        get => (ICommand)GetValue(ButtonNavigaProperty);
        set => SetValue(ButtonNavigaProperty, value);
    }
}
