/*
 * Describes one product by id, name, type and monthly installment, with its maintenance periods.
 * MaintenancePeriods starts as an empty list. Each nested MaintenancePeriod pairs a date with a
 * status text.
 */
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ReservedArea.Product
{
    public class ProductDetailDTOOut
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>"Caldaia", "Bici" or "Monopattino".</summary>
        public string Type { get; set; }
        public decimal MonthlyInstallment { get; set; }
        public List<MaintenancePeriod> MaintenancePeriods { get; set; } = new();

        public class MaintenancePeriod
        {
            public DateTime Date { get; set; }
            /// <summary>"Eseguita", "NonEseguita" or "ProssimaManutenzione".</summary>
            public string Status { get; set; }
        }
    }
}
