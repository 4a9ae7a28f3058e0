using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.DTO.ReservedArea.Customer;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// Customer lookups and CWH writes. GetAnagraphicDataFromFiscalCodeAsync and
    /// GetCustomerCompleteInfoAsync return nullable DTOs, so callers must handle a null result.
    /// IsFiscalCodeValidAsync takes a non-nullable birthDate, so a date is always required.
    /// Creation returns a CWHCustomerCreationDTOOut while update returns only a bool. Neither takes
    /// an appType.
    /// </summary>
    public interface IWebContractsCustomerService
    {
        /// <summary>
        /// Interrogazione servizio dati anagrafici da codice fiscale
        /// </summary>
        /// <param name="fiscalCode">codice fiscale</param>
        /// <returns></returns>
        Task<AnagraphicDataDTOOut?> GetAnagraphicDataFromFiscalCodeAsync(
                            string fiscalCode,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Metodo wrapper per effettua la chiamata al servizio di verifica del codice fiscale
        /// </summary>
        /// <param name="fiscalCode">codice fiscale</param>
        /// <param name="firstName">nome</param>
        /// <param name="lastName">cognome</param>
        /// <param name="birthDate">data di nascita</param>
        /// <param name="appType">tipo app</param>
        /// <returns></returns>
        Task<bool> IsFiscalCodeValidAsync(
                        string fiscalCode,
                        string firstName,
                        string lastName,
                        DateTime birthDate,
                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Creazione del cliente sul CWH
        /// </summary>
        /// <returns></returns>
        Task<CWHCustomerCreationDTOOut> CreateCustomerInMyGateAsync(CWHCustomerDTOIn customer);

        /// <summary>
        /// Aggiornamento del cliente sul CWH
        /// </summary>
        /// <returns></returns>
        Task<bool> UpdateCustomerInMyGateAsync(CWHCustomerDTOIn customer);

        /// <summary>
        /// Check presenza cliente sul CWH
        /// </summary>
        /// <returns></returns>
        Task<DTO.ERP.Customers.ERPCustomerCompleteInfoDTOOut?> GetCustomerCompleteInfoAsync(
                                                        string code,
                                                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
