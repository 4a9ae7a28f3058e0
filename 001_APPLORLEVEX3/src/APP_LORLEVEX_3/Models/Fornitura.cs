/*
 * Maps the server's contract summary, or its app details, to a supply model used in lists and
 * pickers that can also open the supply list page. The details overload builds on the summary
 * overload and then adds the offer code, activation date, bill sending and payment fields. The
 * supply type and active state become enums, while the raw status string is kept in Stato.
 */
using System.Windows.Input;
using APP_LORLEVEX_3.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Contract;

namespace APP_LORLEVEX_3.Models;

public partial class Fornitura : ObservableObject
{
    public Fornitura()
    {
        // Every instance gets this command, including those built by Da, since an object
        // initializer runs after the constructor.
        OnApriPaginaFornitureCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ElencoForniturePage"));
    }

    public string ContractId { get; set; }

    public string Nome { get; set; }

    public string Indirizzo { get; set; }

    public string PodPdr { get; set; }

    /// <summary>Come la fornitura si presenta in un elenco a scelta.</summary>
    public string Text => $"{Nome} ({PodPdr})";

    public string NomeOfferta { get; set; }

    public StatoFornitura StatoAsEnum { get; set; }

    public TipoFornitura TipoAsEnum { get; set; }

    public bool MostraFrecciaPerElencoForniture { get; set; }

    public bool MostraInElencoPage { get; set; }

    /// <summary>
    /// The generated SelezionataComeDefault property raises change notifications, so a bound list
    /// can restyle when the default supply changes.
    /// </summary>
    [ObservableProperty]
    private bool selezionataComeDefault;

    public ICommand OnApriPaginaFornitureCommand { get; }

    public string Stato { get; set; }

    public string CodiceOfferta { get; set; }

    public string MetodoRicezioneBolletta { get; set; }

    public string IndirizzoRicezioneBolletta { get; set; }

    public string DataAttiviazione { get; set; }

    public string StatoPagamento { get; set; }

    public string MetodoPagamento { get; set; }

    /// <summary>
    /// Only a ContractType of exactly "GAS" yields Gas; any other value, null included, is treated
    /// as EE.
    /// </summary>
    public static Fornitura Da(ContractBasicInfoDTOOut contratto) => new()
    {
        ContractId = contratto.ContractId,
        Nome = contratto.ContractName,
        Indirizzo = contratto.SupplyAddress,
        PodPdr = contratto.PodPdr,
        NomeOfferta = contratto.OfferName,
        Stato = contratto.ContractStatus,
        StatoAsEnum = contratto.IsActive ? StatoFornitura.Attivo : StatoFornitura.NonAttivo,
        TipoAsEnum = contratto.ContractType == "GAS" ? TipoFornitura.Gas : TipoFornitura.EE
    };

    /// <summary>
    /// La fornitura con i dettagli del contratto.
    /// </summary>
    public static Fornitura Da(ContractAppDetailsDTOOut dettagli)
    {
        var fornitura = Da(dettagli.Contract);
        fornitura.CodiceOfferta = dettagli.OfferCode;
        // A missing activation date leaves DataAttiviazione null instead of an empty string.
        fornitura.DataAttiviazione = dettagli.ActivationDate?.ToString("dd/MM/yyyy");
        fornitura.MetodoRicezioneBolletta = dettagli.BillSendingType;
        fornitura.IndirizzoRicezioneBolletta = dettagli.BillSendingAddress;
        fornitura.StatoPagamento = dettagli.PaymentStatus;
        fornitura.MetodoPagamento = dettagli.PaymentMethod;
        return fornitura;
    }
}
