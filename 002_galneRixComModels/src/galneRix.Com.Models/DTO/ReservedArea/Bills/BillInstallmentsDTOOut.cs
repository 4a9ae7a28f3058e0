/*
 * Lists the installments of one bill, which BillId identifies.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class BillInstallmentsDTOOut
    {
        public string BillId { get; set; }
        public IEnumerable<BillInstallmentDTOOut> Installments { get; set; }
    }
}
