/*
 * Declares an empty public class; its instances hold no data.
 */
namespace galneRix.Com.Models.DTO.MyGate.ServiceRequestDraft.Steps
{
    public class ContractSearchDTO
    {
    }
}
