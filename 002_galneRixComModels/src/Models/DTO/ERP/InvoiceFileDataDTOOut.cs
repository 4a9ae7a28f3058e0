namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// Rappresenta il file fattura restituito da ERP
    /// </summary>
    public class InvoiceFileDataDTOOut
    {
        /// <summary>
        /// Nome del file della fattura estratta
        /// </summary>
        public string FileName;

        /// <summary>
        /// Indica se la fattura è di tipo PA
        /// </summary>
        public bool PAInvoice;

    }
}
