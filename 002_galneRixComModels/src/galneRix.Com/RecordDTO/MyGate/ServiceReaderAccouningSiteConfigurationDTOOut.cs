namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Legge la configurazioe relativa a SP e NAV
    /// </summary>
    public class ServiceReaderAccouningSiteConfigurationDTOOut
    {
        public string SharePointSite { get; set; }
        public string SharePointAccountingDocumentLibrary { get; set; }
        public string BCAccountingSite { get; set; }
        public string BCUser { get; set; }
        public string BCDomain { get; set; }
        public string BCPassword { get; set; }
    }
}
