/*
 * Models for configuring setup files: a destination with its file list, paged listing filters and
 * results, and the edit form whose FileName must end in .xlsx.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplySetupFileConfigDTO
    {        
        public string DestinationSiteUrl { get; set; }
        public string? DestinationFoldersPath { get; set; }
        public List<SupplySetupFilesDTO> Files { get; set; }
    }
    public class SupplySetupFilesDTO
    {
        public string? FilePath { get; set; }
        public string? FileName { get; set; }
    }

    public class SupplySetupFileConfigsDTOOut
    {
        public int TotalItems { get; set; }
        /// <summary>
        /// Starts as an empty list, so a result with no items holds an empty collection rather than
        /// null.
        /// </summary>
        public List<SupplySetupFilesDTO> FileConfigs { get; set; } = new();
    }
    public class SupplySetupFileFiltersDTOIn
    {        
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string? SortLabel { get; set; }
        public string? SortDirection { get; set; }
    }

    public class SupplySetupEditFilesDTO
    {
        [Required(ErrorMessage = "Il campo Percorso è obbligatorio")]
        public string FilePath { get; set; } = "";

        [Required(ErrorMessage = "Il campo Nome è obbligatorio")]
        [RegularExpression(@"^.+\.(xlsx|XLSX)$", ErrorMessage = "Il Nome file deve avere estensione .xlsx")]
        public string FileName { get; set; } = "";
    }
}
