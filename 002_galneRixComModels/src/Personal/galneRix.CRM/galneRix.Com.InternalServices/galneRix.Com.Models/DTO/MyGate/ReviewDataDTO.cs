/*
 * Pairs a review sending identifier with an optional star rating.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReviewDataDTOIn
    {
        public string ReviewSendingId { get; set; }
        public int? Stars { get; set; }
    }
}
