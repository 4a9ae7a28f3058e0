/*
 * Holds a salesperson's contact details, job title and the date a contract was closed.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class SalesPersonPurchaserDTOOut
    {
        public string? Code { get; set; }
        public string? Name { get; set; }
        public string? Cellphone { get; set; }
        public string? Email { get; set; }
        public string? JobTitle { get; set; }
        public DateTime ContractDateClosed { get; set; }
    }
}
