/*
 * Date range for the online questionnaire report, with a flag that blocks submission of an
 * unusable range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReportOnlineQuestionnaireDTOIn
    {
        [Required]
        public DateTime? DateStart{ get; set; }
        [Required]

        public DateTime? DateEnd { get; set; }

        /// <summary>
        /// True when a date is missing, the start is after the end, or the start is later than
        /// DateTime.Now; JsonIgnore keeps it out of System.Text.Json output.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public bool IsDidisabled => this.DateStart == null || this.DateEnd == null || this.DateStart > this.DateEnd || this.DateStart > DateTime.Now;
    }
}
