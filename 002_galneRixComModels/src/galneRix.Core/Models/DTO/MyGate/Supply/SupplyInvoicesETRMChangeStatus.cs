/*
 * Carries lists of deal ids and competence dates, a status selection and an optional billing
 * number, on top of the BaseDTOIn members.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyInvoicesETRMChangeStatusDTOIn : BaseDTOIn
    {
        public List<int> DealId { get; set; }
        public List<DateTime> Competence { get; set; }
        public Select2DTO StatusSelect { get; set; }
        public string? BillingNumber { get; set; }
    }
}
