using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.RDO;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System.Text;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPPODManager
    {
        /// <summary>
        /// Get the setup expenses distributors' code and description.
        /// </summary>
        /// <param name="filtroServizio">A comma separated service code. e.g., [G, W, E] to filter  the distribution service code. </param>
        /// <returns>Return the distribution service code and description</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetDistributorsSetupExpensesAsync(string filtroServizio);

        ///<summary>
        /// Search POD codes list that match the given pod code a Lorlevex ERP customer.
        /// </summary>
        /// <param name="podCode">The POD code to filter by. null or empty means all</param>
        ///<param name="meterSerialNumber">The code for Meter Serial Number.</param>
        /// <param name="permissionsContractsFilter">The permissions filter on account of which POD DB lookup is being performed</param>
        /// <returns>List of pods</returns>
        Task<List<ERPPODDTOOut>> SearchPODFromPodCodeAsync(string podCode, string meterSerialNumber, PermissionsFilterDTO permissionsContractsFilter);

        ///<summary>
        /// Read POD information from a contract code
        /// </summary>
        /// <param name="contractCode">The contract code to filter by. null or empty means all</param>
        /// <param name="permissionsContractsFilter">The permissions filter on account of which POD DB lookup is being performed</param>
        /// <returns>List of pods</returns>
        Task<List<ERPPODDTOOut>> SearchPODFromContractCodeAsync(string contractCode, PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        ///  Search POD codes list that match the given pod code a Lorlevex ERP customer.
        /// </summary>
        /// <param name="podCode">The POD code to filter by. null or empty means all</param>
        ///<param name="meterSerialNumber">The code for Meter Serial Number.</param>
        ///<param name="customerCode">The customer code for which is searched this POD</param>
        /// <param name="permissionsContractsFilter">The permissions filter on account of which POD DB lookup is being performed</param>
        /// <returns>List of pods</returns>
        Task<List<ERPPODDTOOut>> SearchPODFromPodAndCustomerCodeAsync(string podCode, string meterSerialNumber, string customerCode, PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        /// Search all the distributors for a given service.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetDistributorsAsync(ServiceTypeEnum serviceType, DateTime? referenceDate, string remiCode = "", string istatCode = "", bool applyRemiFilters = true);

        /// <summary>
        /// Save ERP inctance related to a POD
        /// </summary>
        /// <param name="pod">Entity to save</param>
        /// <param name="userId">The logging user ID</param>
        Task<ResponseDTOOut<bool>> SavePODAsync(ERPPODDTOOut pod, string userId, bool updatePodHistory, short? serviceRequestType = null);

        /// <summary>
        /// Checks whether the POD is in the blacklist as an ERP POD.
        /// </summary>
        /// <param name="podNumber">The POD.</param>
        /// <returns>Wether the POD is in the black list.</returns>
        Task<ResponseDTOOut<bool>> IsPodInBlackList(string podNumber);

        /// <summary>
        /// Checks if there is a POD with status null or in the other available status.
        /// NOTE: this follows the DDL and fits for a NAV model where in some cases null value is used as
        /// intitialization or "not selected" behaviour rather than "setting" a value. Therefore, 0 us beign used
        /// for handling the case mentioned when the value in the DB is null.
        /// </summary>
        /// <param name="podNumber">The POD number</param>
        /// <returns>Whether the POD is open.</returns>
        Task<ResponseDTOOut<bool>> IsPodOpenAsync(string podNumber);

        /// <summary>
        /// Checks if provided POD exist and retrieves address for it
        /// </summary>
        /// <param name="podNumber">is PoD number which will be used as key to check for existence</param>
        /// <returns>Resposne with GeiAddressDTOOut</returns>
        Task<ResponseDTOOut<GeiAddressDTOOut>> GetGeiPodAddress(string podNumber, string serviceRequestType, string vatCodeVendor);

        /// <summary>
        /// Checks wether the sepcified distributor is an active one.
        /// </summary>
        /// <param name="distributorCode">Code of the distributor</param>
        /// <param name="serviceType">The service type</param>
        /// <returns>Returns True if its active</returns>
        Task<ResponseDTOOut<bool>> IsDistributorActiveAsync(string distributorCode, ServiceTypeEnum serviceType);

        /// <summary>
        /// Checks if a specified POD doe snot have an opened request of the specified type.
        /// Throws an exception if no POD is given in input.
        /// </summary>
        /// <param name="podNumber"></param>
        /// <param name="serviceRequestType"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsRequestOpenForPodAsync(string podNumber, string serviceRequestType);

        /// <summary>
        /// Validates if a given POD has the provided distributor code.
        /// </summary>
        /// <param name="podNumber">Pod number to validate against.</param>
        /// <param name="remiCabin">Remi code to validate against.</param>
        /// <param name="istat">Istat code to validate against.</param>
        /// <param name="gasDistributorCode">The distributor code to check.</param>
        /// <returns>Whether the distributor (i.e remi cabin) is correct for the Pod.</returns>
        Task<ResponseDTOOut<bool>> IsPodDistributorCodeValidAsync(string podNumber, string remiCabin, string istat, string gasDistributorCode, string serviceRequestType = null);

        /// <summary>
        /// Reads a specific distributor code.
        /// </summary>
        /// <param name="distributorCode">THe code of the distributor to read.</param>
        /// <returns>A distributor as <see cref="ERPDistributorDTO"/>.</returns>
        Task<ResponseDTOOut<ERPDistributorDTO>> ReadDistributorAddressDetailsAsync(string distributorCode);

        /// <summary>
        /// Checks if a distributor is new or not in MG.
        /// </summary>
        /// <param name="distributorCode">The distributor code to check.</param>
        /// <returns>Whether is a new distributor. False means it's an old one.</returns>
        Task<ResponseDTOOut<bool>> IsNewDistributorAsync(string distributorCode);

        /// <summary>
        /// Returns the vat code from the distributor code
        /// </summary>
        /// <param name="code">The remi code to check.</param>
        Task<ResponseDTOOut<string>> GetDistributorVatCodeFromDistributorCode(string code);

        /// <summary>
        /// Gets the meter type code
        /// </summary>
        /// <param name="meterSerialNumber">The meter serial number to search in add.</param>
        /// <returns>The ERPMeterTypeCode</returns>
        Task<ResponseDTOOut<string>> GetMeterTypeCode(string meterSerialNumber);

        /// <summary>
        /// Uploads the outcome service requests file to ERP. For vendors.
        /// </summary>
        /// <param name="outcomeFile">The outcome file DTO.</param>
        /// <param name="lorlevexVatCode">The configured lorlevex VAT code.</param>
        /// <param name="distributorVatCode">The vendor VAT code.</param>
        /// <param name="distributorsConfigurations">MG configurations</param>
        /// <param name="userName">The user name.</param>
        /// <param name="startDateSIIManagement">MG configurations start date SII Management</param>
        /// <param name="requestUploadFileType">Engine used to trigger outcome file to ERP</param>
        /// <returns>List of exception string message or empty.</returns>
        Task<ResponseDTOOut<StringBuilder>> UploadOutcomeFileAsync(OutcomeFileDTO outcomeFile,
            string lorlevexVatCode,
            string distributorVatCode,
            DistributorsConfigurationsDTO distributorsConfigurations,
            string userName,
            DateTime startDateSIIManagement,
            RequestUploadFileTypeEnum requestUploadFileType = RequestUploadFileTypeEnum.CsvXls);

        /// <summary>
        /// Returns the remi code from the vat code. 
        /// </summary>
        /// <param name="vatCode">Distributor vat code</param>
        /// <param name="serviceTypeCode">To restrict searching the distributor code based on the filter service type</param>
        Task<ResponseDTOOut<string>> GetDistributorCodeFromDistributorVatCode(string vatCode, string serviceTypeCode);

        /// <summary>
        /// Check if a POD exist
        /// </summary>
        /// <param name="podNumber">POD number</param>
        /// <returns>ERP Response</returns>
        Task<ResponseDTOOut<bool>> IsPodExistingAsync(string podNumber);

        /// <summary>
        /// Search the remi codes that contains the specified code.  
        /// </summary>
        /// <param name="filters">Select2 filters holding the remi code</param>
        /// <returns>Select2 response that lists all the mandatory fields</returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetRemiCodesAsync(Select2ResultDTO filters);

        /// <summary>
        /// Gets the POD address information from the POD number.
        /// </summary>
        /// <param name="podCode">The POD number (NAV "No." primary key)</param>
        /// <returns>The Addres information as <see cref="DocumentCompilingPOD"/> object.</returns>
        Task<ResponseDTOOut<DocumentCompilingPOD>> GetPODAddressFromPodCodeAsync(string podCode);

        /// <summary>
        /// Checks if the pod's account is "Activo" and the pod's user register is also "Revendedor".
        /// </summary>
        /// <param name="podNumber">The pod number used to check on google sheets.</param>
        /// <returns>A boolean that is True if there is at least one of the two conditions, False otherwise.</returns>
        Task<ResponseDTOOut<bool>> IsPodOnActiveAndResellerAccount(string podNumber);

        /// <summary>
        /// Gets the meter type from the meter serial number.
        /// </summary>
        /// <param name="meterSerialNumber"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetMeterTypeFromMeterSerialNumberAsync(string meterSerialNumber);

        /// <summary>
        /// Gets the bill address information from contract 
        /// </summary>
        /// <param name="contractCode">contract code</param>
        /// <returns> bill address </returns>
        Task<ResponseDTOOut<ERPAddress>> GetBillAddressFromContractCodeAsync(string contractCode, PermissionsFilterDTO permissionsContractsFilter);


        Task<ResponseDTOOut<List<Select2DTO>>> GetPODCodesFromCustomerCodeAsync(string customerCode, List<RDOPODDTOOut> cachedPods, ServiceTypeEnum? serviceType = null, string searchedString = null, bool isPodPdrActive = true);

        /// <summary>
        /// Gets the PODs for RDO from customer code
        /// </summary>
        /// <param name="customerCode"></param>
        /// <param name="serviceType"></param>
        /// <param name="onlyActiveOnes"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<RDOPODDTOOut>>> GetPODsForRDORenewalAsync(string customerCode, ServiceTypeEnum? serviceType = null, bool onlyActiveOnes = true);

        /// <summary>
        /// Gets the contract code from POD PDR by search with filters.
        /// </summary>
        /// <param name="podPdr">POD to search the contract code by.</param>
        /// <returns>contractCode.</returns>
        Task<ResponseDTOOut<string>> GetContractCodeFromPodPdrAsync(string podPdr);

        /// <summary>
        /// Gets the leak percentages from NAV
        /// </summary>
        /// <param name="tensionLevels">Enumerable of distinct tension levels</param>
        /// <returns>Dictionary with key - tensionLevel and value - percentage</returns>
        Task<ResponseDTOOut<Dictionary<string, decimal>>> GetLeakPercentagesAsync(List<string> tensionLevels);

        Task<DateTime?> REMICabinReadCeasingDateAsync(string remiCode);

        /// <summary>
        /// Checks if a REMI Cabin exists in current period.
        /// </summary>
        /// <param name="remiCode">Remi cabin to check.</param>
        /// <returns>Whether the REMI cabin exists.</returns>
        Task<ResponseDTOOut<bool>> REMICabinExistsAsync(string remiCode);

        /// <summary>
        /// Gets the distributors ERP code from MyGate code.
        /// </summary>
        /// <param name="distributorCode">The distributor code (MyGate)</param>
        /// <param name="serviceTypeCode">The service code</param>
        /// <returns>The ERP distributor code.</returns>
        Task<ResponseDTOOut<string>> GetERPDistributorCodeFromMyGateDistributorCode(string distributorCode, string serviceTypeCode);

        /// <summary>
        /// Gets the distributor name
        /// </summary>
        /// <param name="distributorCode">The distributor code.</param>
        /// <returns>The name of the distributor.</returns>
        Task<ResponseDTOOut<string>> GetDistributorNameAsync(string distributorCode);

        /// <summary>
        /// Gets the livello tensione description from ERP.
        /// </summary>
        /// <param name="remiCode">The remi code to match</param>
        /// <param name="distributorCode">The distributor code</param>
        /// <param name="istat">The istat code</param>
        /// <returns>The codelivello tensione description</returns>
        Task<ResponseDTOOut<string>> GetRemiShipperNumberFromDistributorLinkAsync(string remiCode,
            string distributorCode,
            string istat);

        /// <summary>
        /// Gets the list of MG distributor code to show the error on user interface.
        /// </summary>
        /// <param name="distributorNames">A list of ERP distributor codes.</param>
        /// <param name="serviceTypeCode">The target service type</param>
        /// <returns>List of ERP codes with distributorname as key and ERP code as value.</returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetDistributorsByCodesAsync(List<string> distributorNames, string serviceTypeCode);

        /// <summary>
        /// Checks if a REMI_DISTRIBUTOR_LINK exists in the specified period.
        /// </summary>
        /// <param name="remiCode">Remi code to check.</param>
        /// <param name="distributorCode">Distributor to check.</param>
        /// <param name="istat">The istat code to check.</param>
        /// <param name="activationDate">The date of activation of the link to check with the period.</param>
        /// <returns>Whether the link exists.</returns>
        Task<ResponseDTOOut<bool>> RemiDistributorLinkExistsAsync(string remiCode, string distributorCode, string istat, DateTime activationDate);
    }
}
