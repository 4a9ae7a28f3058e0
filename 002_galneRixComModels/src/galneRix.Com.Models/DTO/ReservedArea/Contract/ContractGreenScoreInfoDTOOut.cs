namespace galneRix.Com.Models.DTO.ReservedArea.Contract
{
    public class ContractGreenScoreInfoDTOOut
    {
        public string ContractId { get; set; }
        public int Score { get; set; }
        /// <summary>Leaves earned, from 0 to 5.</summary>
        public int Leaves { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
