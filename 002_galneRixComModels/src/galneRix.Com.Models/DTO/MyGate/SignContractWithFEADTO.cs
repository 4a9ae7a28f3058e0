/*
 * Input for contract signing: tax code, contract bytes, optional zipped extras and recap files
 * keyed by name, request codes and a permissions filter.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SignContractWithFEADTO
    {
        /// <summary>
        /// null! only silences nullable warnings; these members stay null until assigned, while the
        /// ? members may legally remain null.
        /// </summary>
        public string TaxCode { get; set; } = null!;

        public byte[] ContractFileContent { get; set; } = null!;

        public byte[]? AdditionalFilesZip { get; set; }

        public string DocumentSendingType { get; set; } = null!;

        public string ContractCode { get; set; } = null!;

        public string ServiceRequestCode { get; set; } = null!;

        public string ServiceRequestTypeName { get; set; } = null!;

        public bool IsPartner { get; set; } = false;
        public Dictionary<string, byte[]>? DocumentRecapFileList { get; set; }

        public PermissionsFilterDTO PermissionsFilter { get; set; } = null!;
    }
}
