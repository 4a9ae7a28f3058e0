/*
 * Request to register a ledger row, with an optional registration date and a user code.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LedgerRegistrationDTOIn
    {
        public DateTime? RegistrationDate { get; set; }

        public LedgerDTOOut Ledger { get; set; }

        public string UserCode { get; set; }
    }
}
