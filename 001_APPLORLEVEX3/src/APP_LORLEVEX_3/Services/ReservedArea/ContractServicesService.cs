/*
 * Calls the contract-service endpoints through the base class's Get and Post, which send the saved
 * token and report failures as an unsuccessful response rather than throwing.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;
using galneRix.Com.Models.DTO.ReservedArea.Offer;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Servizi di una fornitura (IContractService): notifiche SMS e bolletta via e-mail, punteggio green, disattivazione.
/// </summary>
public class ContractServicesService : ReservedAreaService
{
    public Task<ResponseDTOOut<bool>> UpdateContractServiceAsync(ServiceUpdateDTOIn request) => Post<bool>("contracts/services", request);

    public Task<ResponseDTOOut<ContractGreenScoreInfoDTOOut>> GetContractGreenScoreInfoAsync(string contractId) =>
        Get<ContractGreenScoreInfoDTOOut>($"contracts/{Uri.EscapeDataString(contractId)}/green-score");

    /// <summary>
    /// Data stays null when the call fails, so null can be told apart from a false answer from the
    /// server.
    /// </summary>
    public Task<ResponseDTOOut<bool?>> ContractCanBeDeactivatedAsync(string contractId) =>
        Get<bool?>($"contracts/{Uri.EscapeDataString(contractId)}/can-be-deactivated");

    public Task<ResponseDTOOut<bool>> CreateDeactivationRequestAsync(ContractDeactivationDTOIn request) => Post<bool>("contracts/deactivation", request);
}
