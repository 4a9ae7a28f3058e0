using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Customers;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.ERP;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPCustomerManager
    {
        /// <summary>
        /// Recupero singolo tipo richiesta
        /// </summary>
        /// <param name="tipoFornitura"></param>
        /// <param name="tipoRichiesta"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<ERPSupplyRequestTypeDTOIn>>> ReadRequestTypes(string tipoFornitura, string tipoRichiesta = "");

        Task<ResponseDTOOut<DocumentPrintBoilerServiceDTOIn>> GetBoilerContractCustomerDataAsync(string customerCode);

        /// <summary>
        /// Ricerca su RS numero della richiesta a partire dal codice cliente.
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerRequestNumberFromCustomerCodeAsync(string customerCode);

        /// <summary>
        /// Ricerca su RS numero di telefono a partire dal codice cliente.
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerPhoneNumberFromCustomerCodeAsync(string customerCode);

        /// <summary>
        /// Metodo per recuperare i dati del delegato
        /// </summary>
        /// <param name="taxCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<DocumentPrintBoilerServiceDTOIn>> GetBoilerContractCustomerDelegateDataAsync(string taxCode);

        /// <summary>
        /// Ricerca cliente a partire dal codice dell'anagrafico su RS
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerCompleteInfoDTOOut>> GetCustomerCompleteInfoAsync(string code);

        /// <summary>
        /// Ritorna dato: CustomerId
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerIdFromTaxCodeAsync(string code);

        /// <summary>
        /// Ritorna dato: CustomerId
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<IDictionary<string, string>>> GetCustomerIdFromTaxCodeAsync(string[] code);

        /// <summary>
        /// Ritorna dato: CustomerId
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerIdFromRequestNumberByTaxCodeAsync(string code);

        /// <summary>
        /// Ricerca CUSTOMER_ID da TAX_CODE
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerBasicInfoDTOOut>> GetCustomerBasicInfoAsync(string code);

        /// <summary>
        /// Torna true se il cliente risulta in black list
        /// </summary>
        /// <returns></returns>
        Task<bool> IsCustomerBlackListedAsync(ReservedAreaEnums.BlackListAnagraphicType anagraphicsType = ReservedAreaEnums.BlackListAnagraphicType.Cliente, string vatNumber = "", string fiscalCode = "", string anagraphicCode = "");

        /// <summary>
        /// Crea un cliente su RS
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> CreateCustomer(string no, int sujectType, string businessName, string lastName, string firstName, string taxCode, string vatCode,
            string streetType, string streetName, int number, string numberExtension, string floor, string stair, string internalNumber, string city, string zipCode,
            string istat, string provice, string countryCode, string birthCountryCode, string birthProvinceCode, string birthCity, DateTime birthDate, int gender,
            int identityDocumentType, string identityDocumentNumber, string identityDocumentReleasedBy, DateTime identityDocumentReleaseDate, DateTime identityDocumentExpirationDate,
            string legalRapresentative, string legalRapresentativeTaxCode, string telephone, string cellphone, string fax, string email1,
            string email2, string pec, string ouCode, string cigCode, string cupCode, string paContractCode, string administrativeReference, string userId,
            bool update, bool operationResult);

        /// <summary>
        /// Aggiorna un cliente su RS
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateCustomer(string no, int sujectType, string businessName, string lastName, string firstName, string taxCode, string vatCode,
            string streetType, string streetName, int number, string numberExtension, string floor, string stair, string internalNumber, string city, string zipCode,
            string istat, string provice, string countryCode, string birthCountryCode, string birthProvinceCode, string birthCity, DateTime birthDate, int gender,
            int identityDocumentType, string identityDocumentNumber, string identityDocumentReleasedBy, DateTime identityDocumentReleaseDate, DateTime identityDocumentExpirationDate,
            string legalRapresentative, string legalRapresentativeTaxCode, string telephone, string cellphone, string fax, string email1,
            string email2, string pec, string ouCode, string cigCode, string cupCode, string paContractCode, string administrativeReference, string userId,
            bool update, bool operationResult);

        /// <summary>
        /// Metodo per filtrare ricerca anagrafica cliente
        /// </summary>
        /// <param name="searchParams"></param>
        /// <param name="permissionsContractsFilter"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<TableResponseDTOOut<CustomerDTOOut>>> SearchCustomersAsync(CustomerFilterDTOIn searchParams, PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        /// Metodo per recuperare informazioni dell'Anagrafica dalle contratto
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<ERPCustomerDTOOut>>> ReadCustomersAsync(ERPReadCustomersDTOIn filters);

        /// <summary>
        /// Metodo per controllare se il cliente è in blacklist
        /// </summary>
        /// <param name="blackListType"></param>
        /// <param name="customerCode"></param>
        /// <param name="taxCode"></param>
        /// <param name="vatCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsCustomerInBlackList(ERPEnums.ERPBlackListType blackListType, string customerCode, string taxCode = "", string vatCode = "");

        /// <summary>
        /// Metodo per recuperare la tipologia del cliente tramite i filtri di ricerca
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerSubjectTypeAsync(CustomerFilterDTOIn filters);

        /// <summary>
        /// Metodo per recuperare il nome del cliente tramite i filtri di ricerca
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerFullName(CustomerFilterDTOIn filters);

        /// <summary>
        /// Metodo per recuperare il dizionario del sesso
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSexTypesAsync();

        /// <summary>
        /// Metodo per recuperare il dizionario delle tipologie del documento identificativo
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetIdentityDocumentTypesAsync();

        /// <summary>
        /// Metodo per recuperare il dizionario delle tipologie di soggetto
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSubjectTypesAsync(bool excludePhysicalPerson = false);

        /// <summary>
        /// Metodo per recuperare il codice fiscale del cliente
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerTaxCodeAsync(string customerId);

        /// <summary>
        /// Metodo per salvare il cliente su RS
        /// </summary>
        /// <param name="customer"></param>
        /// <param name="erpUserId"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> SaveCustomerAsync(ERPCustomerDTOOut customer, string erpUserId);

        /// <summary>
        /// Recupera i dati del cliente dall'anagrafica
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<PaymentMethodDomiciliationDTO>> GetDomiciliationDataAsync(PaymentMethodDomiciliationDTOIn filter);

        /// <summary>
        /// Recupero dati in Anagrafica cliente da COdice Contratto
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<PaymentMethodDomiciliationDTO>> GetRsDomiciliationDataAsync(string contractCode);

        /// <summary>
        /// Recupera la data di nascita del cliente
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<DateTime>> GetCustomerBirthDateAsync(string customerCode);

        /// <summary>
        /// Metodo per essere sicuri se il contratto PA da controollare è PAC oppure no
        /// </summary>
        /// <param name="ouCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsPublicCompanyAsync(string ouCode);

        /// <summary>
        /// Ottiene il pool di clienti a partire da una stringa ricercata
        /// </summary>
        /// <param name="nameToFilter"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetPoolCustomersAsync(string nameToFilter);

        /// <summary>
        /// Ritorna Lastname/FirstName e il codice fiscale a partire dal codice cliente presente negli anagrafici
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerNameAndTaxCodeDTO>> GetCustomerNameAndTaxCodeFromCustomerCodeAsync(string customerCode);


        /// <summary>
        /// Verifica che un cliente abbia almeno un contratto attivo
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> HasCustomerAnyActiveContract(string customerCode);

        /// <summary>
        /// Metodo per recuperare la tipologia della partita IVA
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetVATTypesAsync();

        /// <summary>
        /// Recupera nell'anagrafico il CAP, la Provincia e la Tipologia di luogo partendo dal codice del cliente
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerContractInfoDTOOut>> GetCustomerContractInfoAsync(string code);

        /// <summary>
        /// Ricerca in Anagrafica il dato della PA a partire dal codice fiscale o Partita IVA
        /// </summary>
        /// <param name="ouCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsCustomerPublicAdministrationAsync(string ouCode);

        /// <summary>
        /// Ricerca in Anagrafica il dato della PA a partire dal codice fiscale o Partita IVA
        /// </summary>
        /// <param name="taxCode"></param>
        /// <param name="vatCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsCodePublicAdministrationAsync(string taxCode, string vatCode);

        /// <summary>
        /// Metodo per recuperare le informazioni dal codice contratto
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerDTOOut>> GetCustomerInformationsFromContractCodeAsync(string contractCode);

        /// <summary>
        /// Metodo per recuperare le informazioni dal codice cliente
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPCustomerDTOOut>> GetCustomerInformationsFromCustomerCodeAsync(string customerCode);

        /// <summary>
        /// Aggiornare lae informazioni di fatturazione elettronica e split payment del customer id
        /// </summary>
        /// <param name="taxCode"></param>
        /// <param name="vatCode"></param>
        /// <param name="cigCode"></param>
        /// <param name="jobConventionCode"></param>
        /// <param name="jobCode"></param>
        /// <param name="cupCode"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateFacilityInvoicingCustomerElectronicBillingDataAsync(string taxCode, string vatCode, string cigCode, string jobConventionCode, string jobCode, string cupCode, string user);

        /// <summary>
        /// Metodo per verificare se il cliente esiste già in anagrafica
        /// </summary>
        /// <param name="taxCode"></param>
        /// <param name="subjectType"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerAlreadyExistingAsync(string taxCode, Enums.Com.ERPEnums.SubjectTypeEnum subjectType);

        /// <summary>
        /// Verifica se un cliente in anagrafica è persona fisica usando il taxCode
        /// </summary>
        /// <param name="taxCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsCustomerPhysicalPersonAsync(string taxCode);

        /// <summary>
        /// Metodo per controllare se il cliente ha un'offerta agile
        /// </summary>
        /// <param name="customerCode"></param>
        /// <param name="offers"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> HasAgileOfferAsync(string customerCode, string offers);

        /// <summary>
        /// Recupero saldo e scaduto per cliente da fatture e note di addebito che non sono pagate o a pagamento presunto
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<CustomerBalanceDto>> GetCustomerBalanceAndOverdueAsync(string customerCode);

        /// <summary>
        /// Metodo per inserire un cliente in RS black list
        /// </summary>
        /// <param name="customerCode"></param>
        /// <param name="insertType"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> InsertCustomerInBlackListAsync(string customerCode, int insertType, string reason);

        /// <summary>
        /// Metodo per inserire un POD in RS black list
        /// </summary>
        /// <param name="podCode"></param>
        /// <param name="insertType"></param>
        /// <param name="reason"></param>
        /// <param name="contractCode"></param>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> InsertPodInBlackListAsync(string podCode, int insertType, string reason, string contractCode, string customerCode);

        /// <summary>
        /// Metodo per ottenere la lista dei clienti in black list
        /// </summary>
        /// <returns></returns>
        Task<ResponseDTOOut<List<string>>> GetCustomersInBlackListAsync();

        /// <summary>
        /// Metodo per controllare se il cliente è in black list
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> CheckCustomerInBlackListAsync(string customerCode);

        /// <summary>
        /// Metodo per ottenere il residual amount del cliente
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<decimal>> GetCustomerResidualAmountAsync(string customerCode);

        /// <summary>
        /// Metodo per eliminare un cliente dalla black list RS
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> ExitCustomerFromBlackListAsync(string customerCode);

        /// <summary>
        /// Metodo per ottenere la lista dei tax codes dei clienti filtrati da tenant e authorized area
        /// </summary>
        /// <param name="permissionsContractsFilter"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<string>>> SearchFilteredCustomerTaxCodeList(PermissionsFilterDTO permissionsContractsFilter);

        /// <summary>
        /// Metodo per ottenere i dati dall'anagrafica del cliente
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<CustomerDocumentCheckDataDTOOut>> GetCustomerDocumentCheckDataAsync(string customerCode);

        /// <summary>
        /// Metodo per controllare se un cliente è in black list in uscita switch out
        /// </summary>
        /// <param name="customerAccountCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> IsExitFromBlackListSwitchOutAsync(string customerAccountCode);

        /// <summary>
        /// Metodo per il recupero del codice del cliente da codice del contratto
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetCustomerCodeFromContractCodeAsync(string contractCode);
    }
}
