using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPDelegateManager
    {
        /// <summary>
        /// Ricerca del delegato per codice fiscale
        /// </summary>
        /// <param name="taxCode"></param>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPDelegateDataModelDTOIn>>> SearchDelegateAsync(string taxCode, int skip, int take);

        /// <summary>
        /// Creazione di un nuovo delegato in RS
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> CreateDelegate(int registryType, string lastName, string firstName, string taxCode, string birthCountryCode,
             string birthProvinceCode, string birthCity, DateTime birthDate, int gender,
            int identityDocumentType, string identityDocumentNumber, string identityDocumentReleasedBy, DateTime identityDocumentReleaseDate,
            DateTime identityDocumentExpirationDate, bool operationResult);

        /// <summary>
        /// Metodo per aggiornare il delegato in RS
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateDelegate(int id, int sujectType, string lastName, string firstName, string taxCode, DateTime birthDate,
            string birthCountryCode,
            string birthProvinceCode, string birthCity, int gender,
            int identityDocumentType, string identityDocumentNumber, string identityDocumentReleasedBy, DateTime identityDocumentReleaseDate,
            DateTime identityDocumentExpirationDate, bool operationResult);

        /// <summary>
        /// Metodo che ritorna se un delegato è gia in anagrafica o meno restituendo 0 oppure l'id del delegato
        /// </summary>
        /// <param name="taxCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<int>> GetDelegateIdAsync(string taxCode);

        /// <summary>
        /// Metodo per recuperare il delegato da RS
        /// </summary>
        /// <param name="registryId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPDelegateDataModelDTOIn>> GetDelegateByRegistryId(int registryId);

        /// <summary>
        /// Controlla se il codice fiscale della delega è valido
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsValidTaxCode(string taxCode, string name, string surname, DateTime? birthDate, string gender, string cadastralCode);

        /// <summary>
        /// Metodo per recuperare l'id del Delegato da ServiceRequestNumber
        /// </summary>
        /// <param name="serviceRequestNumber"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<int>> GetDelegateIdFromServiceRequestAsync(string serviceRequestNumber);
    }
}
