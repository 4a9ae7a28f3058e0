/*
 * Carries the identifiers for a campaign check: customer fiscal code, VAT number, and contract,
 * proposal and POD codes, all optional.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CheckCampagnaTornaInLorlevexDTOIn
    {
        public string? CustomerFiscalCode { get; set; }

        public string? VatNumber { get; set; }

        public string? ContractCode { get; set; }

        public string? ProposalCode { get; set; }

        public string? PodCode { get; set; }
    }
}
