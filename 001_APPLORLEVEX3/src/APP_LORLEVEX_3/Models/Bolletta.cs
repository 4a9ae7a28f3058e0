/*
 * Maps a server bill summary to a display model that can open its own detail page. Da derives the
 * status from the paid flag and formats the period as two dd/MM/yyyy dates joined by " - ".
 */
using System.Windows.Input;
using APP_LORLEVEX_3.Helpers;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.Bills;

namespace APP_LORLEVEX_3.Models;

public class Bolletta
{
    public Bolletta()
    {
        // The lambda reads IdBolletta when the command runs, not when it is built, so the id that
        // Da's initializer assigns later is the one escaped into the BollettaPage query.
        OnApriBollettaCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync($"BollettaPage?IdBolletta={Uri.EscapeDataString(IdBolletta)}"));
    }

    public string IdBolletta { get; set; }

    public string DescrizionePeriodo { get; set; }

    public decimal Importo { get; set; }

    public DateTime DataScadenza { get; set; }

    public StatoPagamento StatoPagamento { get; set; }

    /// <summary>
    /// Any status other than Pagata reads as "Da pagare".
    /// </summary>
    public string DescrizioneStato => StatoPagamento == StatoPagamento.Pagata ? "Pagata" : "Da pagare";

    /// <summary>
    /// Indirizzo della fornitura della bolletta.
    /// </summary>
    public string Indirizzo { get; set; }

    public bool HaRate { get; set; }

    /// <summary>
    /// Metodi di pagamento ammessi: "PAGOPA", "NEXI".
    /// </summary>
    public List<string> MetodiPagamento { get; set; }

    /// <summary>
    /// Apre il dettaglio della bolletta.
    /// </summary>
    public ICommand OnApriBollettaCommand { get; }

    /// <summary>
    /// A null list of payment methods becomes an empty list rather than null.
    /// </summary>
    public static Bolletta Da(BillBasicInfoDTOOut bolletta) => new()
    {
        IdBolletta = bolletta.BillId,
        DescrizionePeriodo = $"{bolletta.PeriodFrom:dd/MM/yyyy} - {bolletta.PeriodTo:dd/MM/yyyy}",
        Importo = bolletta.Amount,
        DataScadenza = bolletta.ExpiringDate,
        StatoPagamento = bolletta.Paid ? StatoPagamento.Pagata : StatoPagamento.DaPagare,
        Indirizzo = bolletta.SupplyAddress,
        HaRate = bolletta.HasInstallments,
        MetodiPagamento = bolletta.PaymentMethods?.ToList() ?? new()
    };
}
