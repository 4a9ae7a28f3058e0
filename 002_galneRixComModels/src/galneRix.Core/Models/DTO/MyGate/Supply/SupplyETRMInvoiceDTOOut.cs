/*
 * Wide output record for an ETRM deal line. It holds the direction and competence window, and the
 * legal entity, counterparty, broker and clearing house, each with a name, an alias and a VAT
 * code. It also holds quantities, prices, monetary results, market location, and payment and
 * invoice references. All numeric measures are double, and the bool flags and int fields fall back
 * to false and zero when left unset.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Numerics;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyETRMInvoiceDTOOut
    {        
        public string? Direction { get; set; }        
        /// <summary>
        /// Both ends of the competence range are nullable, so either may be missing independently.
        /// </summary>
        public DateTime? CompetenceDate { get; set; }
        public DateTime? EndCompetenceDate { get; set; }
        public string? Scope { get; set; }
        public string? ScopeDetail { get; set; }
        public string? LegalEntity { get; set; }
        public string? LegalEntityAlias { get; set; }
        public string? LegalEntityVatCode { get; set; }
        public string? Counterparty { get; set; }
        public string? CounterpartyAlias { get; set; }
        public string? CounterpartyVatCode { get; set; }
        public string? Broker { get; set; }
        public string? BrokerAlias { get; set; }
        public string? BrokerVatCode { get; set; }
        public string? ClearingHouse { get; set; }
        public string? ClearingHouseAlias { get; set; }
        public string? ClearingHouseVatCode { get; set; }
        /// <summary>
        /// Quantity, Volume, Amount, MissingAmount, M2M and PL are non-nullable, so an absent value
        /// reads as 0 and cannot be told apart from a real zero, whereas Price is nullable and
        /// stays null instead.
        /// </summary>
        public double Quantity { get; set; }
        public double? Price { get; set; }
        public double Volume { get; set; }
        public double Amount { get; set; }
        public double MissingAmount { get; set; }
        public double M2M { get; set; }
        public double PL { get; set; }
        public string? UnitOfMeasure { get; set; }
        public string? Currency { get; set; }
        public string? Status { get; set; }
        public bool DoNetting { get; set; }
        public bool CanDoCloseOutNetting { get; set; }
        public bool IsIntercompany { get; set; }
        public string? Exchange { get; set; }
        public string? Commodity { get; set; }
        public string? Area { get; set; }
        public string? DeliveryPoint { get; set; }
        public int DealId { get; set; }
        public string? Deal { get; set; }
        public DateTime? PaymentDate { get; set; }
        public DateTime? SentToBillingDate { get; set; }
        public string? PaymentTermCode { get; set; }
        public string? GridOperator { get; set; }
        public string? MasterAgreement { get; set; }
        public DateTime? OriginalDate { get; set; }
        public string? Calendar { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when not supplied.
        /// </summary>
        public int SettlementDecimalPlaces { get; set; }
        public string? Note { get; set; }
        public string? VatCode { get; set; }
        public double? Gcv { get; set; }
        public string? GcvUom { get; set; }
        public double? ContractualGcv { get; set; }
        public string? ContractualGcvUom { get; set; }
        public string? SettlementPeriod { get; set; }
        public string? Source { get; set; }
        public string? ExternalCode { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string? InvoiceCode { get; set; }
        public string? Clusters { get; set; }
        /// <summary>
        /// IsBalanced also appears on SupplyETRMInvoiceDTO and its edit form, which use decimal
        /// rather than double for the shared Quantity and Amount.
        /// </summary>
        public bool IsBalanced { get; set; }
    }
}
