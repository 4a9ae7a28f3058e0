/*
 * Carries one quotation row for a zone and reference date: the sell price type, average and final
 * supply prices, a numerator and denominator, and a revision id.
 */
using galneRix.Com.Models.Enums.MyGate;
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMQuotationWriterDTO
    {
        public string ZoneCode { get; set; }

        public DateTime ReferenceDate { get; set; }

        public MyGateEnums.RdoSellPriceTypeEnum SellPriceType { get; set; }

        public decimal AveragePrice { get; set; }

        public decimal FinalPriceSupply { get; set; }

        public decimal Denominator { get; set; }

        public decimal Numerator { get; set; }

        public int RevisionId { get; set; }
    }
}
