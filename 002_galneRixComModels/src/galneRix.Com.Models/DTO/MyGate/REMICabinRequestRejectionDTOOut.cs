/*
 * Gathers what a rejection of a cabin request refers to: the request id and place, the creator's
 * email and user id, and an agent code and login named for retrieving an email address.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class REMICabinRequestRejectionDTOOut
    {
        public int RequestId { get; set; }

        public string RemiCabinCode { get; set; }

        public string City { get; set; }

        public string Province { get; set; }

        public string Distributor { get; set; }

        public string CreatorEmail { get; set; }

        public int UserCreation { get; set; }

        public string AgentCodeForRetrieveEmailAddress { get; set; }

        public string UserLoginToRetrieveEmailAddress { get; set; }
    }
}
