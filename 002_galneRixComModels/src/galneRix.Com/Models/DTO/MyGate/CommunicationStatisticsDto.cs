/*
 * Per-communication statistics on SMS, e-mail and payments, together with the campaign ids they
 * relate to. The Formatted* getters are recomputed on every read from the matching decimal using
 * the current culture, so the same value can render differently per thread culture.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CommunicationStatisticsDto
    {
        public int CommunicationId { get; set; }   // id della testata

        // SMS
        public int SmsSent { get; set; }            // CreditSetIdSmsCampaign count
        public decimal SmsCost { get; set; }        // costo totale (4 decimali)
        /// <summary>
        /// "C4" gives a currency string with four decimals. For example, 1.23456 rounds to 1.2346
        /// with the culture's symbol.
        /// </summary>
        public string FormattedSmsCost => SmsCost.ToString("C4");

        // E-mail
        public int EmailsSent { get; set; }         // CreditSetIdMailupCampaign count
        public int EmailsDelivered { get; set; }    // CreditSetIdMailupCampaignStatWrapper.Delivered
        public int EmailsRead { get; set; }         // CreditSetIdMailupCampaignStatWrapper.UniqueOpened

        // Pagamenti
        public int PaymentsReceived { get; set; }          // numero pagamenti ricevuti
        public decimal PaymentAmount { get; set; }         // importo totale pagato
        public string FormattedPaymentAmount => PaymentAmount.ToString("C2");

        public decimal PaymentPercentageOnTotal { get; set; }    // % sul totale fatture (inviate+scartate)
        /// <summary>
        /// "P2" multiplies by 100, so the property must hold a fraction. For example, 0.125 renders
        /// as 12.50 with the culture's percent sign, while storing 12.5 would show 1,250.00.
        /// </summary>
        public string FormattedPaymentPercentage => PaymentPercentageOnTotal.ToString("P2");

        public decimal PaymentPercentageOnOverdue { get; set; }  // % sul totale scaduto
        public string FormattedOverduePercentage => PaymentPercentageOnOverdue.ToString("P2");

        // helper extra
        public string ChannelName { get; set; } = null!;
        public int TotalUploaded { get; set; }
        public int TotalDiscarded { get; set; }

        /* ------- GrafanaDto ------- */
        public int TotalSentToMailUp { get; set; }      // di MailUpSentResultDto.TotalSentRecipients
        public int TotalDeliveredToDevice { get; set; } // di MailUpSentResultDto.TotalDeliveredToDevice

        /* ------- ID campagne ------- */
        public int? SmsCampaignId { get; set; }
        public int? GroupedSmsCampaignId { get; set; }
        public int? EmailCampaignId { get; set; }
        public int? GroupedEmailCampaignId { get; set; }
    }

    /// <summary>
    /// Plain counters and totals with no derived members.
    /// </summary>
    public class PaymentStatisticsDto
    {
        public int NumberOfPayments { get; set; }
        public decimal TotalPaymentAmount { get; set; }
        public int SentSmsCount { get; set; }
        public decimal TotalSmsCost { get; set; }
        public int OpenedEmailCount { get; set; }
    }
}
