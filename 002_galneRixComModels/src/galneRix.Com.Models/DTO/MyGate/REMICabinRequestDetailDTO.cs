/*
 * Holds one REMI cabin request row; every date and status field is nullable, so an unset value
 * stays null rather than becoming 0 or DateTime.MinValue.
 */
using System;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class REMICabinRequestDetailDTO
    {
        public int Id { get; set; }

        public string RemiCode { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public string Distributor { get; set; }

        public string City { get; set; }

        public string Province { get; set; }

        public string IstatCode { get; set; }

        public int? LastOperationPerformed { get; set; }

        public int? RequestStatus { get; set; }

        public int? UserModified { get; set; }

        public DateTime? DateModified { get; set; }
    }
}
