/*
 * Adds CodiceInsoluto to the paging filter; Clone's shallow MemberwiseClone is enough because
 * every field is an int or a string.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CodiceInsolutoSepaDTOFilterDTOIn : BasePaginationFilterDTOIn<CodiceInsolutoSepaDTOFilterDTOIn>
    {
        public string? CodiceInsoluto { get; set; }

        public override CodiceInsolutoSepaDTOFilterDTOIn Clone()
        {
            return (CodiceInsolutoSepaDTOFilterDTOIn)this.MemberwiseClone();
        }
    }
}
