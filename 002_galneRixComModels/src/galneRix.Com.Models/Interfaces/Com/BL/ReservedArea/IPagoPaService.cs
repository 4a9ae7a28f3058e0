/*
 * Declares the PagoPa payment operations: starting a payment, listing a bill's transactions,
 * mapping a transaction back to temporary data and registering a payment. Every method returns a
 * ResponseDTOOut wrapper and defaults appType to ApplicationType.ReservedArea.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.PagoPa;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IPagoPaService
    {
        /// <summary>
        /// The payment id is a long, while the bill id and tax code are strings.
        /// </summary>
        Task<ResponseDTOOut<PagoPaResponseDTOOut>> StartPagoPaPaymentAsync(long pagoPaPaymentId, string billId, string taxCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<ERPBillMovementDTOOut>>> GetPagoPaTransactionsByBillIdAsync(string billId, string taxCode, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Takes only a transaction id and returns PagoPaTemporaryDataDTOOut, without a tax code.
        /// </summary>
        Task<ResponseDTOOut<PagoPaTemporaryDataDTOOut>> GetPagoPaBillIdByTransactionIdAsync(string transactionId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Identifies the payment by a document number alone.
        /// </summary>
        Task<ResponseDTOOut<bool>> RegisterPagoPaPaymentAsync(string documentNumber, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
