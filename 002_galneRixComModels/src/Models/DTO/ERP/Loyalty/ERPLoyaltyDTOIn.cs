namespace galneRix.Com.Models.DTO.ERP.Loyalty;

public class ERPLoyaltyDTOIn
    {
        //This is the customer tax code
        public string CustomerTaxCode { get; set; }

        //If MarketingConsent or ProfilingConsent are false, then this fallback email can be used to send notifications
        public string FallBackEmail { get; set; }

        // Tells if the customer owns a device with the app installed
        public bool AppInstallation { get; set; }

        // Tells if the customer gave consent to marketing notifications
        public bool MarketingConsent { get; set; }

        // Tells if the customer gave consent to profiling
        public bool ProfilingConsent { get; set; }
    }
