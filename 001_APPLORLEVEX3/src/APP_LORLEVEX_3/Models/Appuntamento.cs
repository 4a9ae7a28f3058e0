using CommunityToolkit.Mvvm.ComponentModel;
using galneRix.Com.Models.DTO.ReservedArea;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// L'appuntamento in prenotazione, passato da un passo all'altro: il negozio, i giorni con orari liberi,
/// poi il giorno, l'orario e l'argomento scelti.
/// </summary>
public partial class Appuntamento : ObservableObject
{
    public Negozio Negozio { get; set; }

    /// <summary>Gli orari liberi del negozio, dal server.</summary>
    public List<OrarioAppuntamento> OrariLiberi { get; set; } = new();

    public MvvmHelpers.ObservableRangeCollection<MeseAppuntamento> MesiDisponibili { get; } = new();

    /// <summary>I giorni della settimana scelta.</summary>
    public MvvmHelpers.ObservableRangeCollection<GiornoAppuntamento> GiorniDisponibili { get; } = new();

    [ObservableProperty]
    private GiornoAppuntamento giorno;

    [ObservableProperty]
    private OrarioAppuntamento orario;

    [ObservableProperty]
    private SelectOptionResponseDTOOut argomento;
}
