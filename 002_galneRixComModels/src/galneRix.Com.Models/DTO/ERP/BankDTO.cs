/*
 * Input shape with Abi and Cab codes, and output shape with an optional bank name and branch.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class BankDTOOut
    {
        public string? BankName { get; set; }

        public string? BankBranch { get; set; }
    }

    public class BankDTOIn
    {
        public string Abi { get; set; }

        public string Cab { get; set; }
    }
}
