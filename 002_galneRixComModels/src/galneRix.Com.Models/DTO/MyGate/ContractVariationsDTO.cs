using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ContractVariationsDTO
    {
        public string ContractCode { get; set; }
        public bool ContractTypeVariation { get; set; } = false;
        public bool VoltageVariation { get; set; } = false;
        public bool PowerVariation { get; set; } = false;
        public bool LiftingPeopleVariation { get; set; } = false;
        public bool AcknowledgmentVariation { get; set; } = false;
        public ContractTypePowerEnum ActualContractType { get; set; }
        public EnergyUsageEnum ActualEnergyUsage { get; set; }
        public string ActualCommercialOffer { get; set; }
        public string ActualVAT { get; set; }
        public decimal ActualEstimatedAnnualConsumption { get; set; }
        public string ActualBillingPlan { get; set; }
        public string ActualBillingPlanText { get; set; }
        public string ActualCommoditySector { get; set; }
        public TensionLevelEnum ActualConnectionVoltage { get; set; }
        public string ActualEngagedPower { get; set; }
        public string ActualAvailablePower { get; set; }
        public bool ActualLiftingPeople { get; set; } = false;
        [SelectValidIf("ContractTypeVariation", true, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ContractTypeSelect { get; set; } = new();
        [SelectValidIf("ContractTypeVariation", true, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO CommercialOfferSelect { get; set; } = new();
        public Select2DTO VATSelect { get; set; } = new();
        public Select2DTO BillingPlanSelect { get; set; } = new();
        public Select2DTO CommoditySectorSelect { get; set; } = new();
        [SelectValidIf("VoltageVariation", true, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ConnectionVoltageSelect { get; set; } = new();
        public Select2DTO EnergyUsageSelect { get; set; } = new();
        [SelectValidIf("PowerVariation", true, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO EngagedPowerSelect { get; set; } = new();
        [SelectValidIf("PowerVariation", true, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO AvailablePowerSelect { get; set; } = new();
        public decimal? EstimatedAnnualConsumption { get; set; }
        public bool LiftingPeople { get; set; } = false;
        public IEnumerable<ERPCostDetailsDTO> QuotationCosts { get; set; }
        public string CustomerTaxCode { get; set; }
        public string ServiceRequestId { get; set; }
        /// <summary>
        /// La data di firma del contratto può non essere corrispondente alla data di modifica del contratto se il "cambio d'offerta" viene gestito manualmente su ERP: in questo caso:
        /// Data Firma assume valore uguale alla data di inizio "attivazione fornitura" impostata dall'operatore. Questo campo è poi disponibile all'operatore per qualsivoglia modifica: dovrà essere lo stesso a verificare l'esattezza dei dati al salvataggio del contratto.
        /// In caso di modifica del contratto tramite Piattaforma e successivo invio su Navision: Data Firma assume valore uguale alla data di firma del contratto (per essere in linea con quanto atteso nel file di alimentazione dei data mart).
        /// La data di firma del contratto è usata per le condizioni economiche di alcuni prodotti quali ad esempio il Solare Agevolato dove richiede la fatturazione (immissione della prima bolletta) entro i 90gg dalla data di firma del contratto.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? ContractSignatureDate { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string ContractSignatureCity { get; set; }
        //Composizione dei prezzi predeterminata nel caso non fossero presenti AAE/UC in fase di modifica di contratto per il meccanismo CTT RCV standard. Da valorizzare dopo creazione con ApplyGenerationParametersEE
        public bool PredeterminedQuotation { get; set; } = false;
    }
}
