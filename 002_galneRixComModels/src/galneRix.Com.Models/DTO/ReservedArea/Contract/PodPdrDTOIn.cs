/*
 * Wraps a single settable string, PodPdr, as an input model.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Contract
{
    public class PodPdrDTOIn
    {
        public string PodPdr { get; set; }
    }
}
