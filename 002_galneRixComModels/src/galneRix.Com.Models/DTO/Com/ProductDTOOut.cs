using System;

namespace galneRix.Com.Models.DTO.Com
{
    public class ProductDTOOut
    {
        public string ProductId { get; set; }
        public string ContractId { get; set; }
        public string Name { get; set; }
        /// <summary>"CALDAIA", "BICI" or "MONOPATTINO".</summary>
        public string ProductType { get; set; }
        public decimal MonthlyInstallment { get; set; }
        public DateTime? NextMaintenanceDate { get; set; }
    }
}
