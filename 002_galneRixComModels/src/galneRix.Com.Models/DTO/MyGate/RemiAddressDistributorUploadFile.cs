/*
 * Describes an address-distributor import from either an uploaded file or a URL. Computed flags
 * report which source is set, and Validate allows at most one source and requires a URL on its own
 * to be absolute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemiAddressDistributorUploadFile : IValidatableObject
    {
        public string? fileName { get; set; }
        public string? fileURL { get; set; }
        public byte[]? File { get; set; }

        public bool canImport
        {
            // True only when both fileName and fileURL are empty, meaning no source has been
            // chosen.
            get { return string.IsNullOrEmpty(fileName) && string.IsNullOrEmpty(fileURL); }
        }

        public bool IsFileImporting
        {
            get { return !string.IsNullOrEmpty(fileName); }
        }

        public bool IsUrlImporting
        {
            get { return !string.IsNullOrEmpty(fileURL); }
        }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Validate URL
            if (!string.IsNullOrEmpty(fileURL) && string.IsNullOrEmpty(fileName) && !Uri.TryCreate(fileURL, UriKind.Absolute, out _))
            {
                // Runs only when fileURL is the sole source; a relative value such as
                // files/list.csv fails TryCreate with UriKind.Absolute.
                yield return new ValidationResult(
                            "L'URL indicato non é valido",
                            new[] { "fileURL" });
            }

            if (!string.IsNullOrEmpty(fileURL) && !string.IsNullOrEmpty(fileName))
            {
                // Setting both sources gives one result tagged with both members, and the URL
                // format check above is skipped.
                yield return new ValidationResult(
                         "Solo uno dei due campi deve essere valorizzato",
                         new[] { "fileURL", "fileName" });
            }
        }
    }
}
