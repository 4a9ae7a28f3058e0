/*
 * Carries FTP host credentials and a SharePoint URL, with folders held as an int-keyed map of
 * strings.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyFTPEtrmConfigurationDTOOut
    {
        public Dictionary<int, string> Folders { get; set; }
        public string? SharepointUrl { get; set; }
        public string? FTPHost { get; set; }
        public string? FTPUsername { get; set; }
        public string? FTPPassword { get; set; }
    }
}
