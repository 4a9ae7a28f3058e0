using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IERPManager
    {
        /// <summary>
        /// Metodo per ottenere i totali da mostrare nei grafici della home commerciale
        /// </summary>
        /// <param name="salesAgentCodes">Codice agente</param>
        ERPDashboardDataDTOOut GetSalesAgentDashboardData(Dictionary<string, bool> salesAgentCodes, DateTime? referenceDate = null, bool offlineData = false);
        ERPDashboardDataDTOOut GetSalesAgentWalletData(List<string> salesAgentCodes, DateTime referenceDate, bool offlineData = false);
        Task<List<ERPSalesRequestsDataDTOOut>> GetSalesAgentRequestsData(List<string> salesAgentCodes, DateTime dateFrom, DateTime dateTo, bool useDHW);
        Task<ERPDashboardDataDTOOut> GetSalesAgentTotalCustomersData(List<string> salesAgentCodes);
        ERPDashboardDataDTOOut GetSalesAgentPODPDRData(List<string> salesAgentCodes);

        Task<List<ERPSearchCustomerDTOOut>> ReadCustomers(ERPSearchCustomerDTOIn searchParams, int skip = 0, int take = 100);
        /// <summary>
        /// Metodo per recuperare le provvigioni della rete vendita in base ai parametri passati
        /// </summary>
        /// <param name="targets">Parametri ricerca</param>
        /// <param name="useDWH">Dati dal DWH o dall'ERP?</param>
        /// <returns>Lista delle provvigioni</returns>
        Task<List<ERPTargetsValueDTOOut>> GetTargetValuesAsync(List<ERPTargetsValueDTOIn> targets, bool useDWH = true);



        /// <summary>
        /// Metodo per leggere la lista delle province a partire dalla nazione fornita
        /// </summary>
        /// <param name="codiceNazione">Codice nazione</param>
        /// <param name="aggiungiBlank">Aggiungere record vuoto?</param>
        /// <returns>Datatable con la lista recuperata</returns>
        DataTable LeggiListaProvince(string codiceNazione = "", bool aggiungiBlank = false, string codiceRegione = "");
        /// <summary>
        /// Metodo per leggere la lista dei comuni a partire dalla provincia selezionata
        /// </summary>
        /// <param name="SiglaProvincia">Provincia</param>
        /// <param name="aggiungiBlank">Aggiungere record vuoto?</param>
        /// <returns>Datatable con la lista recuperata</returns>
        DataTable LeggiListaComuniProvincia(string SiglaProvincia, bool aggiungiBlank = false);
        /// <summary>
        /// Metodo per leggere la lista delle nazioni
        /// </summary>
        Dictionary<string, string> LeggiNazioniFromNav(string filtroNazione = "", string codicePrimaNazioneSelezionabile = "IT");
        /// <summary>
        /// Metodo per la lista dei tipi toponimi utilizzabili per l'indirizzo completo
        /// </summary>
        /// <param name="aggiungiBlank">Aggiungere record vuoto?</param>
        /// <returns>Datatable con la lista recuperata</returns>
        DataTable LeggiTipiToponimo(bool aggiungiBlank = false);
        /// <summary>
        /// Metodo per leggere la lista delle aziende di vendita
        /// </summary>
        /// <returns>La lista recuperata in formato (nome, codice)</returns>
        Dictionary<string, string> ReadVendorCompanies();
        Task<ResponseDTOOut<string>> GetLorlevexAddressAsync();
        /// <summary>
        /// Metodo per leggere la lista di tutti i comuni (Italia) di tutte le provincie alle quali sono annessi
        /// </summary>
        /// <param name="codiceNazione">Nazione</param>
        Dictionary<string, List<string>> LeggiTuttiComuniPerProvincia(string codiceNazione = "IT");
    }
}
