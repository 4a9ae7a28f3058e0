/*
 * Declares the operations an implementing manager must provide for bills, dossiers, documents,
 * payments, reminders and setup entries. Every member returns its result asynchronously inside
 * ResponseDTOOut<T>.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPCmorManager
    {
        Task<ResponseDTOOut<List<ERPBasicBillDataDTOOut>>> GetNotCollectedAsync(DateTime dateStart, DateTime dateEnd);
        Task<ResponseDTOOut<List<ERPBasicBillDataDTOOut>>> GetSuspendedAsync(DateTime dateStart, DateTime dateEnd, int suspendedStatus);
        Task<ResponseDTOOut<List<ERPBasicBillDataDTOOut>>> GetInvoicedAsync(DateTime dateStart, DateTime dateEnd);
        /// <summary>
        /// esitoOperazione and errore are inputs here, passed in along with codiceContratto,
        /// annoFattura and numeroFattura, and the result is a string.
        /// </summary>
        Task<ResponseDTOOut<string>> GetInvoicePath(string codiceContratto, int annoFattura, int numeroFattura, bool esitoOperazione, string errore);
        /// <summary>
        /// This list method and the ones after it, apart from the setup lookup, take no parameters,
        /// so the caller has nothing to filter them with.
        /// </summary>
        Task<ResponseDTOOut<List<ERPCmorDossierDTO>>> GetActiveDossierListAsync();
        Task<ResponseDTOOut<ERPCmorSetupDTO>> GetCmorSetupByCodeAsync(string Key);
        Task<ResponseDTOOut<List<ERPCmorDocumentDTO>>> GetDocumentListAsync();
        Task<ResponseDTOOut<List<ERPCmorDossierPagamentiDTO>>> GetDossierPaymentListAsync();
        Task<ResponseDTOOut<List<ERPCmorDossierBillsDTO>>> GetDossierBillListAsync();
        Task<ResponseDTOOut<List<ERPCmorDossierRemindersDTO>>> GetDossierReminderListAsync();
    }
}
