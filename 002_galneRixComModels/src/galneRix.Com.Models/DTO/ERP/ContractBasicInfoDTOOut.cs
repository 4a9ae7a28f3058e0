/*
 * Basic contract data carried as strings plus one IsActive flag. TicketCreazionePageViewModel
 * turns each returned item into a Fornitura through Fornitura.Da.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ContractBasicInfoDTOOut
    {
        public string ContractId { get; set; }
        public string ContractName { get; set; }
        public string PodPdr { get; set; }
        /// <summary>"EE" (electricity) or "GAS".</summary>
        public string ContractType { get; set; }
        public string SupplyAddress { get; set; }
        public string ContractStatus { get; set; }
        public bool IsActive { get; set; }
        public string OfferName { get; set; }
    }
}
