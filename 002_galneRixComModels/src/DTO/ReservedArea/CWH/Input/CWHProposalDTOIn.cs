/*
 * Carries a proposal request made of a contract type, a URL and a user id. AppType starts as
 * ReservedArea, so a caller must overwrite it to send any other application type.
 */
using static galneRix.Com.Models.Enums.Com.Enums;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHProposalDTOIn
    {
        public ApplicationType AppType { get; set; } = ApplicationType.ReservedArea;
        public ReservedAreaEnums.ContractType ContractType { get; set; }
        public string Url { get; set; }
        public int UserId { get; set; }
    }
}
