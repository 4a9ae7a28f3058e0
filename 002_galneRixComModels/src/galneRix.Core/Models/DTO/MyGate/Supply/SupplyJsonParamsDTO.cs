/*
 * Returns two short ids, named like the InvoiceTypeManagementId and InvoiceTypeId properties of
 * SupplyPassiveInvoiceDTO.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using Newtonsoft.Json;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyJsonParamsDTOOut
    {
        public short InvoiceTypeManagementId { get; set; }
        public short InvoiceTypeId { get; set; }
    }
}
