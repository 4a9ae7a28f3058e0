namespace galneRix.Com.Models.DTO.MyGate.Adapter
{
    using galneRix.Com.Models.DTO.Com;
    using galneRix.Com.Models.Enums.Com;

    /// <summary>
    /// Adapter class for converting ContractualChangesTermsDTO to NewContractTermsDTOOut.
    /// </summary>
    public static class ContractualChangesTermsDTOAdapter
    {
        /// <summary>
        /// Converts a ContractualChangesTermsDTO to a NewContractTermsDTOOut.
        /// </summary>
        /// <param name="src">The source ContractualChangesTermsDTO.</param>
        /// <returns>The converted NewContractTermsDTOOut.</returns>
        public static NewContractTermsDTOOut ToNewContractTermsDTOOut(ContractualChangesTermsDTO src)
        {
            if (src == null || src.ContractualData == null)
            {
                return null;
            }

            // Map contractual data
            ContractualChangesTermsDataDTO contractualData = src.ContractualData;

            NewContractTermsDTOOut newContractTermsDTOOut = new()
            {
                // --------- GENERIC DATA ---------

                // Servizio
                ServiceType = contractualData.ServiceType,

                // Codice del contratto
                ContractCode = contractualData.ContractCode,

                // Codice del cliente
                CustomerCode = contractualData.CustomerCode,

                // Intestazione dell’utenza
                AccountHolder = contractualData.AccountHolder,

                // Punto di fornitura
                PointOfDeliveryNumber = contractualData.PointOfDeliveryNumber,

                // Ente Pubblico
                CustomerIsPublicAdministration = contractualData.CustomerIsPublicAdministration,

                // Natura del cliente
                SubjectType = contractualData.SubjectType,

                // Attività
                AtecoSelect = contractualData.AtecoSelect,

                // Tipologia di contratto
                ContractTypeSelect = contractualData.ContractTypeSelect,

                // Offerta Commerciale
                CommercialOfferSelect = contractualData.CommercialOfferSelect,

                // Consumo Annuo stimato
                EstimatedAnnualConsumption = contractualData.EstimatedAnnualConsumption,

                // Piano di fatturazione
                BillingPlanSelect = contractualData.BillingPlanSelect,

                // Abbonamento riferito a
                SubscriptBySelect = contractualData.SubscriptBySelect,

                // Gestito da
                ManagedBySelect = contractualData.ManagedBySelect,

                // Origine pubblicitaria
                AdvertisingOriginSelect = contractualData.AdvertisingOriginSelect,

                // Data della firma del contratto
                ContractSignatureDate = contractualData.ContractSignatureDate,

                // Città della firma del contratto
                ContractSignatureCity = contractualData.ContractSignatureCity,

                // Autorizzazione al trattamento dati ordinario (Art.6)
                DataTreatmentAuthorization = contractualData.PersonalDataAuthorization ?? false,

                // Autorizzazione commerciale
                CommercialAuthorization = contractualData.CommercialDataAuthorization ?? false,

                // Autorizzazioni intestatario disgiunto
                ThirdPartyAuthorization = contractualData.ThirdPartyDataAuthorization ?? false,

                // Residenza
                IsResident = contractualData.IsResident,

                // Cliente vulnerabile
                IsVulnerable = contractualData.IsVulnerable,

                // Tipo di vulnerabilità
                VulnerableTypeSelect = contractualData.VulnerableTypeSelect,

                // Tipologia di mercato
                MarketTypeSelect = contractualData.MarketTypeSelect,

                // Tipologia di consumo
                ConsumptionCategorySelect = contractualData.ConsumptionCategorySelect,

                // Classe di consumo
                ConsumptionClassSelect = contractualData.ConsumptionClassSelect,

                // Tipologia uso fornitura
                CommercialCategorySelect = contractualData.CommercialCategorySelect,

                // Kw richiesti
                RequestedKw = contractualData.RequestedKw == null ? null : (decimal)(int)contractualData.RequestedKw,

                // Tipo Connessione
                ConnectionVoltageSelect = contractualData.ConnectionVoltageSelect,

                // Potenza Impegnata
                EngagedPowerSelect = contractualData.EngagedPowerSelect,

                // Potenza Disponibile
                AvailablePowerSelect = contractualData.AvailablePowerSelect,

                // Settore Merceologico
                CommoditySectorSelect = contractualData.CommoditySectorSelect,

                // Uso Energetico
                EnergyUseSelect = contractualData.EnergyUsageSelect,

                // Nota Distributore
                DistributorNote = contractualData.DistributorNote,

                // Forma di telegestione
                DisconnectabiltyTypeSelect = contractualData.DisconnectabiltyTypeSelect,

                // Impianto Elevatore
                IsLiftingPeople = contractualData.IsLiftingPeople,

                // Numero dipendenti
                EmployeesNumberSelect = contractualData.EmployeesNumberSelect,

                // Numero dipendenti manuale
                EmployeeNumber = contractualData.EmployeeSerialNumber,

                // Fatturato Annuo
                AnnualBillingAmountSelect = contractualData.AnnualBillingAmountSelect,

                // ALTRO PdR MT
                IsOtherPodInMT = contractualData.IsOtherPodInMT,

                // SCONTI
                Discounts = src.Discounts
            };

            // Indirizzo di erogazione
            newContractTermsDTOOut.DeliveryAddress = src.DeliveryAddress;


            // --------- CONTACT DETAILS ---------

            // Modalità compilazione 3° contatto
            newContractTermsDTOOut.ContactDetailsCompilationType = src.ContactDetailsCompilationType;

            // Telefono, Cellulare, Email
            newContractTermsDTOOut.ContactDetails = src.ContactDetails;

            // Invio Fattura
            newContractTermsDTOOut.InvoiceSendingType = string.IsNullOrEmpty(src.ContactDetails.EmailForward) ?
                ERPEnums.InvoiceSendingTypeEnum.Print : ERPEnums.InvoiceSendingTypeEnum.PrintForward;


            // --------- PROVENIENZA, SUBENTRO, OWNER AND SUBSCRIPTOR DATA ---------

            // Tipo provenienza
            newContractTermsDTOOut.IncomingTransferTypeSelect = new Select2DTO
            {
                Id = ERPEnums.TransferTypeEnum._blank_.ToString(),
                Text = "SELEZIONA"
            };

            // Tipo Uscita
            newContractTermsDTOOut.OutgoingTransferTypeSelect = new Select2DTO
            {
                Id = ERPEnums.TransferTypeEnum._blank_.ToString(),
                Text = "SELEZIONA"
            };

            // Modalità compilazione dati proprietario
            newContractTermsDTOOut.OwnerCompilationType = src.OwnerCompilationType;

            // Modalità compilazione dati sottoscrittore
            newContractTermsDTOOut.SubscriptorCompilationType = src.SubscriptorCompilationType;


            // --------- PAYMENT METHOD RELATED DATA ---------

            // Metodo di pagamento
            newContractTermsDTOOut.PaymentMethodSelect = src.PaymentMethodSelect;

            // Dati per la domiciliazione
            newContractTermsDTOOut.PaymentMethodDomiciliation = src.PaymentMethodDomiciliation;


            // --------- PAYMENT MANAGEMENT ---------

            // Indirizzo di fatturazione
            newContractTermsDTOOut.BillAddressCompilationType = src.BillAddressCompilationType;
            newContractTermsDTOOut.BillAddress = src.BillAddress;


            // --------- EXTRA ---------

            // Dati catastali
            newContractTermsDTOOut.CadastralData = src.CadastralData;


            // Ritorno l'oggetto da restituire
            return newContractTermsDTOOut;
        }
    }
}
