using System;
namespace galneRix.Com.Models.DTO.MyGate
{

    /// <summary>
    /// ME20 DTO In per RTD.
    /// </summary>
    public class ME20DTOInInstallments
    {
        /// <summary>
        /// Data di scadenza prima rata
        /// </summary>
        /// <example>25/08/2025</example>
        public DateTime DueDate { get; set; }

        /// <summary>
        /// Importo rata 1
        /// </summary>
        /// <example>8,55</example>
        public decimal AmountToPay { get; set; }
    }
}
