using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Un giorno della settimana scelta, con i suoi orari liberi: si può scegliere solo se ne ha.
/// </summary>
public partial class GiornoAppuntamento : ObservableObject
{
    public DateTime Data { get; set; }

    public List<OrarioAppuntamento> Orari { get; set; } = new();

    public bool Disponibile => Orari.Count > 0;

    public string Text => Data.Day.ToString();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ColoreTesto))]
    private bool selezionato;

    public Color ColoreTesto => Selezionato ? Colors.White : Disponibile ? Colors.Black : Colors.LightGray;
}
