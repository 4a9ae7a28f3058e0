namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// Rappresenta le informazioni richieste ad ERP per verificare il cliente in fase
    /// di ME89
    /// </summary>
    public class ME89ContractInfoDTOOut
    {
        public string SepaMandateCode {  get; set; }

        public string CustomerFullName { get; set; }

        public string CustomerFiscalCode { get; set; }

        /// <summary>
        /// A6 - POD contratto
        /// </summary>
        public string POD { get; set; }

        /// <summary>
        /// A1 - CODAGENTE
        /// </summary>
        public string SubscriberAgentCode { get; set; }
    }
}
