/*
 * Flattens a setup-expenses header, its filters and one of its rows into a single record. Dates,
 * amounts and quantities are all kept as strings.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ReportSetupExpensesDTO
    {
        public string? Nr { get; set; }
        public string? Descrizione { get; set; }
        /// <summary>
        /// Numeric setup-expense type, kept alongside its text form TipoSetupSpesa.
        /// </summary>
        public int ERPTipoSetupSpesa { get; set; }
        public string? TipoSetupSpesa { get; set; }
        public string? DataInizio { get; set; }
        public string? DataFine { get; set; }
        public string? FiltroTipoServizio { get; set; }
        public string? FiltroCodZona { get; set; }
        public string? FiltroCodDistributore { get; set; }
        public string? FiltroTipoUtenza { get; set; }
        public string? FiltroTipoMisuratore { get; set; }
        public string? FiltroConsumoPresunto { get; set; }
        /// <summary>
        /// From here on the fields describe a single row, so each row repeats its header's values.
        /// </summary>
        public string? NrRiga { get; set; }
        public string? DescrizioneRiga { get; set; }
        public string? ImportoUnitario { get; set; }
        public string? Quantita { get; set; }
        public string? TipoSpesa { get; set; }
        public string? CodiceArticolo { get; set; }
    }
}
