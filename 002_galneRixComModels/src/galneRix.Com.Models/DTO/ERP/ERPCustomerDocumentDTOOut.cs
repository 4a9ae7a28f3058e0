/*
 * Describes one customer document: its service type as a nullable int code, a description and an
 * enum, plus title, ids, file names and upload and edit audit data.
 */
using System;
using ServiceTypeEnum = galneRix.Com.Models.Enums.Com.ERPEnums.ServiceTypeEnum;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerDocumentDTOOut
    {
        public int? ServiceType { get; set; }
        public string ServiceTypeDescription { get; set; }
        public ServiceTypeEnum ServiceTypeEnum { get; set; }
        public string Title { get; set; }
        public int Id { get; set; }
        public int AppType { get; set; }
        public int DocumentType { get; set; }
        /// <summary>
        /// The null! initializer only silences nullable warnings, so both names stay null until
        /// assigned.
        /// </summary>
        public string DocumentName { get; set; } = null!;
        public string PublishedDocumentName { get; set; } = null!;
        public int UserId { get; set; }
        public DateTime UploadDateTime { get; set; }
        /// <summary>
        /// UserModifiedId and EditDateTime are nullable, so a document that was never edited can
        /// leave both null.
        /// </summary>
        public int? UserModifiedId { get; set; }
        public DateTime? EditDateTime { get; set; }
    }
}
