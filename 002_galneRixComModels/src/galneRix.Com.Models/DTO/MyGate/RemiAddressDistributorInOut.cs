/*
 * Holds one cabin-to-distributor address record used as both input and output, and validates
 * itself through IValidatableObject.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemiAddressDistributorInOut : IValidatableObject
    {
        public int? Id { get; set; }
        public string RemiCabinNo { get; set; }
        public string DistributorCode { get; set; }
        public string Address { get; set; }
        public string Mail { get; set; }
        public string Municipality { get; set; }
        /// <summary>
        /// Yields one result per empty required field, each tagged with its member name so the
        /// message lands on that field; Mail is not checked. With only Address empty the sequence
        /// holds a single result for "Address"; with all four empty it holds four.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // === CONTROLLO RemiCabinNo === ///
            if (string.IsNullOrEmpty(RemiCabinNo))
            {
                // string.IsNullOrEmpty lets whitespace through, so a value of " " passes this
                // check.
                yield return new ValidationResult(
                                "Il numero di cabina deve essere indicato.",
                                new[] { "RemiCabinNo" });
            }
            // === CONTROLLO DistributorCode === ///
            if (string.IsNullOrEmpty(DistributorCode))
            {
                yield return new ValidationResult(
                            "Il codice distributore deve essere indicato.",
                            new[] { "DistributorCode" });
            }
            // === CONTROLLO Address === ///
            if (string.IsNullOrEmpty(Address))
            {
                yield return new ValidationResult(
                            "Indirizzo documento A40 deve essere indicato.",
                            new[] { "Address" });
            }
            // === CONTROLLO Municipality === ///
            if (string.IsNullOrEmpty(Municipality))
            {
                yield return new ValidationResult(
                            "Il comune fornitore deve essere indicato.",
                            new[] { "Municipality" });
            }
        }
    }
}
