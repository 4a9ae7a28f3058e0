/*
 * Shows the collected deactivation request and submits it. The request arrives through navigation,
 * is mapped field by field into a ContractDeactivationDTOIn and is sent through
 * ContractServicesService. On success the app goes back past the wizard pages with a confirmation;
 * on failure the error is shown and the page stays open.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Disattivazione dell'utenza, passo 4: riepilogo e invio della richiesta al server; poi si torna alla pagina
/// da cui era partita la disattivazione.
/// </summary>
public partial class DisattivazioneUtenzaStep4PageViewModel : BaseFornituraViewModel
{
    private readonly ContractServicesService contractServicesService = new();

    public DisattivazioneUtenzaStep4PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        InviaRichiestaCommand = new AsyncRelayCommand(InviaRichiesta);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand InviaRichiestaCommand { get; }

    [ObservableProperty]
    private RichiestaDisattivazione richiestaDisattivazione;

    /// <summary>
    /// Besides storing the request, this sets FornituraSelezionata from the request's supply, so it
    /// matches the supply being deactivated.
    /// </summary>
    public override void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("RichiestaDisattivazione", out var richiesta) && richiesta is RichiestaDisattivazione r)
        {
            RichiestaDisattivazione = r;
            FornituraSelezionata = r.Fornitura;
        }
    }

    private async Task InviaRichiesta()
    {
        var r = RichiestaDisattivazione;
        // Nothing is sent unless there is a request that carries a supply.
        if (r?.Fornitura is null)
            return;

        SetIsBusy(true);
        try
        {
            // HeirType is 1 for an heir and 0 otherwise, and HeirBirthCountry is set only for an
            // heir. Every other heir field is copied from the request as it is.
            var esito = await contractServicesService.CreateDeactivationRequestAsync(new ContractDeactivationDTOIn
            {
                ContractId = r.Fornitura.ContractId,
                DeactivationDate = r.DataDisattivazione,
                IsUserHeir = r.IsErede,
                HeirType = r.IsErede ? 1 : 0,
                HeirFirstName = r.NomeErede,
                HeirLastName = r.CognomeErede,
                HeirFiscalCode = r.CodiceFiscaleErede,
                HeirBirthCountry = r.IsErede ? "IT" : null,
                HeirBirthCounty = r.ProvinciaNascitaErede,
                HeirBirthCity = r.ComuneNascitaErede,
                HeirBirthDate = r.DataNascitaErede,
                HeirSex = r.SessoErede,
                HeirResidenceNation = r.NazioneEredeIndirizzo,
                HeirResidenceCounty = r.ProvinciaEredeIndirizzo,
                HeirResidenceCity = r.ComuneEredeIndirizzo,
                HeirResidenceIstat = r.IstatComuneEredeIndirizzo,
                HeirResidencePostCode = r.CapEredeIndirizzo,
                HeirResidenceNonItalianCity = r.LocalitaNonItalianaEredeIndirizzo,
                HeirResidenceStreetType = r.TipoIndirizzoEredeIndirizzo,
                HeirResidenceStreetName = r.DenominazioneEredeIndirizzo,
                HeirResidenceStreetNumber = r.CivicoEredeIndirizzo
            });
            if (!esito.Success)
            {
                MessagesHelper.SendMessageShowStandardError(esito.Message);
                return;
            }

            // Passi aperti: 1, 2, (3 per l'erede) e 4.
            var passi = r.IsErede ? 4 : 3;
            // Builds a relative route with one ".." per page to leave. An heir request gives
            // "../../../..", any other gives "../../..". The route is passed to TornaConEsito
            // together with the title and text.
            await TornaConEsito(string.Join("/", Enumerable.Repeat("..", passi)), "Richiesta inviata",
                "La richiesta di disattivazione è stata inviata: puoi seguirla nello storico delle richieste della fornitura.");
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
