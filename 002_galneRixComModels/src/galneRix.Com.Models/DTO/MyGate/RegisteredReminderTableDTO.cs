/*
 * One row of the reminder table, holding ids, display texts and status, plus two computed flags
 * that tell the view when a file download is disabled.
 */
using System;
using Microsoft.Extensions.Configuration;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisteredReminderTableDTO
    {
        public int Id { get; set; }

        public int FileOriginalId { get; set; }

        public int? FileProcessedId { get; set; }

        public int ServiceTypeId { get; set; }

        public string ServiceTypeText { get; set; }

        public DateTime UploadDate { get; set; }

        public string UploadDateText { get; set; }

        public string UserName { get; set; }

        public int ExpirationDays { get; set; }

        public int ProcessingStatusId { get; set; }

        public string ProcessingStatusText { get; set; }

        public string ProcessingOutcome { get; set; }

        public string FileOriginalName { get; set; }

        public string FileProcessedName { get; set; }

        /// <summary>
        /// A missing original file id, 0 or any negative value, disables the download.
        /// </summary>
        public bool IsOriginalFileDownloadDisabled => this.FileOriginalId <= 0;

        /// <summary>
        /// The null test is needed because a lifted null &lt;= 0 comparison is false; without it a
        /// missing processed file would look downloadable.
        /// </summary>
        public bool IsProcessedFileDownloadDisabled => this.FileProcessedId == null || this.FileProcessedId <= 0;
    }
}
