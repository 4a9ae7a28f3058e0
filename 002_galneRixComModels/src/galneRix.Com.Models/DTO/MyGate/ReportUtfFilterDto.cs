/*
 * Filter for the UTF report serialised with System.Text.Json; fixed JSON names keep the camelCase
 * members stable under any naming policy, and userEmail is never written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReportUtfFilterDto
    {
        [JsonPropertyName("startDate")]
        public DateTime? startDate { get; set; }

        [JsonPropertyName("endDate")]
        public DateTime? endDate { get; set; }

        [JsonPropertyName("selectedSupplyType")]
        public Select2DTO selectedSupplyType { get; set; } = new Select2DTO();
        [JsonPropertyName("selectedCatRegBusiness")]
        public Select2DTO selectedCatRegBusiness { get; set; } = new Select2DTO();

        [JsonIgnore]
        public string userEmail { get; set; }

        /// <summary>
        /// A method rather than a property; true when the supply type has no Text, a null select
        /// included through ?., or a date is missing.
        /// </summary>
        public bool isDisabled() => string.IsNullOrEmpty(this.selectedSupplyType?.Text)
            || startDate == null
            || endDate == null;
    }
}
