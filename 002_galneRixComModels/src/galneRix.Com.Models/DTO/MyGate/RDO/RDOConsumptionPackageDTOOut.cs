/*
 * Carries one consumption package as read back for display. It holds the service type, cluster,
 * sell-price type and zone, a validity window, creation audit fields, and annual consumption and
 * price for the F1, F2 and F3 bands as decimals.
 */
using galneRix.Com.Models.Enums.MyGate;
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOConsumptionPackageDTOOut
    {
        public string Name { get; set; }

        public string ServiceType { get; set; }

        public string RDOClusterName { get; set; }

        public string RDOSellPriceTypeName { get; set; }

        public string ZoneCode { get; set; }

        /// <summary>
        /// DateFrom and DateTo are non-nullable, so an unset window reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreationUser { get; set; }

        public decimal AnnualConsumptionF1 { get; set; }

        public decimal AnnualConsumptionF2 { get; set; }

        public decimal AnnualConsumptionF3 { get; set; }

        public decimal PriceF1 { get; set; }

        public decimal PriceF2 { get; set; }

        public decimal PriceF3 { get; set; }

    }
}
