using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;
using galneRix.Com.Models.DTO.ReservedArea.Notifications;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Forniture del cliente (IContractService del server): elenco, collegamento di un POD/PDR, dettagli con lo storico
/// delle richieste e i riepiloghi di una fornitura che mostra la dashboard.
/// </summary>
public class ContractService : ReservedAreaService
{
    public Task<ResponseDTOOut<IEnumerable<ContractBasicInfoDTOOut>>> GetContractsBasicInfoAsync() =>
        Get<IEnumerable<ContractBasicInfoDTOOut>>("supplies");

    /// <summary>
    /// Collega al cliente la fornitura con quel POD/PDR.
    /// </summary>
    public Task<ResponseDTOOut<ContractBasicInfoDTOOut>> LinkPodPdrAsync(string podPdr) =>
        Post<ContractBasicInfoDTOOut>("supplies/link", new PodPdrDTOIn { PodPdr = podPdr });

    public Task<ResponseDTOOut<ContractAppDetailsDTOOut>> GetContractDetailsForAppAsync(string contractId) =>
        Get<ContractAppDetailsDTOOut>($"supplies/{Uri.EscapeDataString(contractId)}");

    /// <summary>
    /// Invia il documento di identità e il modulo firmato di una richiesta.
    /// </summary>
    public Task<ResponseDTOOut<bool>> SendRequestDocumentsAsync(ContractDeactivationFilesDTOIn documenti) =>
        Post<bool>($"supplies/{Uri.EscapeDataString(documenti.ContractId)}/requests/{Uri.EscapeDataString(documenti.RequestId)}/documents", documenti);

    public Task<ResponseDTOOut<ERPServicesStatus>> GetSingleContractServicesStatusAsync(string contractId) =>
        Get<ERPServicesStatus>($"supplies/{Uri.EscapeDataString(contractId)}/services");

    public Task<ResponseDTOOut<IEnumerable<BillVeryBasicInfoDTOOut>>> GetLastBillsAsync(string contractId, int limit = 3) =>
        Get<IEnumerable<BillVeryBasicInfoDTOOut>>($"supplies/{Uri.EscapeDataString(contractId)}/bills?limit={limit}");

    public Task<ResponseDTOOut<ConsumptionDataDTOOut>> GetConsumptionDataAsync(string contractId) =>
        Get<ConsumptionDataDTOOut>($"supplies/{Uri.EscapeDataString(contractId)}/consumptions");

    public Task<ResponseDTOOut<IEnumerable<NotificationBasicInfoDTOOut>>> GetNotificationsAsync(string contractId) =>
        Get<IEnumerable<NotificationBasicInfoDTOOut>>($"supplies/{Uri.EscapeDataString(contractId)}/notifications");
}
