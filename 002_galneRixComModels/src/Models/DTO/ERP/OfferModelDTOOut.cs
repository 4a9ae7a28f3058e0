namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// Rappresenta una offerta ERP
    /// </summary>
    public class OfferModelDTOOut
    {
        public string? Code { get; set; }
    }
}
