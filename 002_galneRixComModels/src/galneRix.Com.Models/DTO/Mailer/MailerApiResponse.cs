/*
 * Untyped and generic response envelopes, each with Data, an integer Status and a Message.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerApiResponse
    {
        public object? Data { get; set; }

        public int Status { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Sets only Message, to an empty string, leaving Status at 0 and Data null.
        /// </summary>
        public MailerApiResponse()
        {
            this.Message = string.Empty;
        } // END: public MailerApiResponse()
    }

    public class MailerApiResponseTyped<T>
    {
        public T Data { get; set; }

        public int Status { get; set; }

        public string Message { get; set; }

        public MailerApiResponseTyped(T data, string message = null)
        {
            // Status is always 200 here, and a null or blank message such as "  " becomes an empty
            // string.
            this.Status = 200;
            this.Message = string.IsNullOrWhiteSpace(message) ? string.Empty : message;
            this.Data = data;
        } // END: public MailerApiResponseTyped()
    }
}
