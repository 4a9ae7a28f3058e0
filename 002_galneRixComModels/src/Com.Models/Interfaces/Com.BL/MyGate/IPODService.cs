using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.RDO;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IPODService
    {
        /// <summary>
        /// Search pod using the primary field
        /// </summary>
        /// <param name="podCode">It is a required field</param>
        /// <param name="meterSerialNumber">It is an optional field, the manual call must send it empty</param>
        /// <param name="permissions">Informations about the current logged user</param>
        Task<List<ERPPODDTOOut>> SearchPODFromPodCodeAsync(string podCode, string meterSerialNumber, PermissionsFilterDTO permissions);

        Task<ResponseDTOOut<List<Select2GroupedDTO>>> LoadDistributorsAsync(ERPEnums.ServiceTypeEnum serviceType, DateTime? referenceDate, string remiCode = "", string istatCode = "");

        Task<ResponseDTOOut<bool>> IsPodInBlackList(string podNumber);

        Task<ResponseDTOOut<bool>> IsPodOpenAsync(string podNumber);

        /// <summary>
        /// If is passed the serviceRequestType will call other webservices conditionally 
        /// (e.g.on "M00006" will returns only active PDRs) 
        /// </summary>        
        Task<ResponseDTOOut<ERPPODDTOOut>> GetPODFromContractCodeAsync(string contractCode, PermissionsFilterDTO permission, string serviceRequestType = "");

        Task<ResponseDTOOut<ERPPODDTOOut>> GetPODFromPodCodeAsync(string podCode, string meterSerialNumber, PermissionsFilterDTO permissions, string serviceRequestType = "");

        Task<ResponseDTOOut<string>> GetMeterTypeCodeAsync(string meterSerialNumber);

        Task<ResponseDTOOut<GeiAddressDTOOut>> GetGeiPodAddress(string podNumber, string serviceRequestType);

        Task<ResponseDTOOut<bool>> GetIsProvinceCreatable(string provinceCode);

        Task<ResponseDTOOut<bool>> IsDistributorActiveAsync(string distributorCode, ERPEnums.ServiceTypeEnum serviceType);

        Task<ResponseDTOOut<bool>> IsRequestOpenForPodAsync(string podNumber, string serviceRequestType);

        /// <summary>
        /// In a nutshell return the open cities (and in the standard "RDO area" also the close ones)
        /// </summary>        
        Task<ResponseDTOOut<ERPCabinConsultationTableDTOOut>> GetCabinConsultationListAsync(ERPCabinConsultationTableDTOIn filters);

        /// <summary>
        /// Used only by the view AssignedPdrTable/Index.cshtml
        /// </summary>       
        Task<ResponseDTOOut<TableResponseDTOOut<FreePDRDTOOut>>> GetFreePDRsAsync(FreePDRDTOIn freePDRDTOIn);

        Task<ResponseDTOOut<bool>> OpenCityCabinAsync(ERPCabinConsultationDTO model, int userId, string url);

        Task<ResponseDTOOut<string>> GetCabinConsultationBase64Data(ERPCabinConsultationTableDTOIn filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetDistributorsAsync(Select2ResultDTO filters, ERPEnums.ServiceTypeEnum serviceType, string istat = "", bool applyRemiFilters = false);

        Task<ResponseDTOOut<List<Select2DTO>>> GetDistributorsSetupExpensesAsync(string filtroServizio);

        /// <summary>
        /// Check a pod number entered by the user to see if it's saved and OPEN in the DB (the "CLOSED" pods are valid too but they are not saved in the DB)
        /// </summary>       
        Task<ResponseDTOOut<bool>> IsPodExistingAsync(string podNumber);

        Task<ResponseDTOOut<bool>> IsPodDistributorCodeValidAsync(string podNumber, string remiCabin, string istat, string gasDistributorCode, string serviceRequestType = null);

        /// <summary>
        /// Search remi codes from remi #
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetRemiCodesAsync(Select2ResultDTO filters);

        Task<ResponseDTOOut<List<Select2DTO>>> GetPODCodesFromCustomerCodeAsync(string customerCode, List<RDOPODDTOOut> cachedPods,
          MyGateEnums.ServiceTypesEnum? serviceType = null, string searchedString = null, bool isPodPdrActive = true);

        Task<ResponseDTOOut<DocumentCompilingPOD>> GetPODAddressFromPodCodeAsync(string podCode);

        Task<ResponseDTOOut<bool>> IsPodOnActiveAndResellerAccount(string podNumber);

        Task<ResponseDTOOut<ERPAddress>> GetAddressFromContractCodeAsync(string contractCode, PermissionsFilterDTO permissions);

        /// <summary>
        /// Returns the open PODs (pdrStatus=Active) for a customer with ceasingDate >= finalValidityDate - 30 days (for the "RNN" request type)
        /// </summary>        
        Task<ResponseDTOOut<List<RDOPODDTOOut>>> GetPODsForRDORenewalAsync(string customerCode,
          MyGateEnums.ServiceTypesEnum? serviceType = null, bool onlyActiveOnes = true);

        Task<ResponseDTOOut<string>> GetContractCodeFromPodPdrAsync(string podPdr);

        Task<List<ERPPODDTOOut>> SearchPODFromPodAndCustomerCodeAsync(string podCode, string meterSerialNumber, string customerCode, PermissionsFilterDTO permissions);

        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetAllPostalCodesAsync(string searchedValue);

        Task<ResponseDTOOut<string>> GetDistributorGeiVAT(string Distributorcode);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetAllRemiDistributorsAsync();

        Task<ResponseDTOOut<bool>> CloseREMICabinAsync(ERPCabinConsultationDTO model, string userNameThatClose);

        Task<ResponseDTOOut<string>> GetCabinConsultationGroupedBase64Data(ERPCabinConsultationFilterDTOIn filter);
        Task<ResponseDTOOut<bool>> SaveRemiCabinAsync(REMICabinDTOOut model, int userId = 53);
        Task<ResponseDTOOut<bool>> DeleteREMICabinByREMICabinIdAsync(int remiCabinId, string userEmail);
        Task<ResponseDTOOut<DateTime?>> REMICabinReadCeasingDateAsync(string remiCode);
        Task<ResponseDTOOut<byte[]>> GeneratePrefilledREMICabinTemplateAsync(int requestId);
        Task<ResponseDTOOut<bool>> ProcessRemiTrackingPdfAsync(int requestId, byte[] pdfBytes, string creatorUsername);
        Task<ResponseDTOOut<RemiTrackingProcessResultDTO>> ProcessRemiTrackingExcelAsync(int requestId, byte[] fileBytes);
        Task<ResponseDTOOut<byte[]>> GetRemiTrackingFileAsync(int requestId);
        Task<ResponseDTOOut<bool>> RejectRemiRequestAsync(int requestId, MyGateEnums.RemiCabinRequestTypeEnum requestType, int userId = 53);
        Task<ResponseDTOOut<bool>> UpdateRemiRequestDistributorWithNotificationAsync(int requestId, string distributorCode, int userId = 53);
        Task<ResponseDTOOut<REMIRequestsEnrichedTableDTOOut>> GetREMIRequestsWithDistributorFromERPAsync(GasRequestHistoryFilterDTOIn filter);
        Task<ResponseDTOOut<byte[]>> GenerateRemiCabinDocumentationAsync(int requestId, string remiCode, string distributorCode, DateTime effectiveDate, int userId);
        Task<ResponseDTOOut<byte[]>> GetRemiCabinPDFAsync(int requestId);
        Task<ResponseDTOOut<bool>> ValidateCityOpeningRequestAsync(int requestId, int userId = 53);
    }
}
