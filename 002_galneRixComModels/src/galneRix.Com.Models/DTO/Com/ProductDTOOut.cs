/*
 * Holds settable product data: a string id and name, a type string, a decimal monthly instalment
 * and an optional date.
 */
using System;

namespace galneRix.Com.Models.DTO.Com
{
    public class ProductDTOOut
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>"Caldaia", "Bici" or "Monopattino".</summary>
        public string Type { get; set; }
        public decimal MonthlyInstallment { get; set; }
        /// <summary>
        /// Nullable, so a product can have no next maintenance date.
        /// </summary>
        public DateTime? NextMaintenanceDate { get; set; }
    }
}
