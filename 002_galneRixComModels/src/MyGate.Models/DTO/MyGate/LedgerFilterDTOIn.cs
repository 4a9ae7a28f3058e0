/*
 * Paged filter for ledger lists by office, operator, ledger id and related office codes.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LedgerFilterDTOIn:BasePaginationFilterDTOIn<LedgerFilterDTOIn>
    {
        public string OfficeCode { get; set; }

        public string OperatorCode { get; set; }

        public string LedgerId { get; set; }

        public List<int> RelatedOfficesCode { get; set; }

        public override LedgerFilterDTOIn Clone()
        {
            // Shallow copy: the RelatedOfficesCode list is shared with the original.
            return (LedgerFilterDTOIn)this.MemberwiseClone();
        }

    }
}
