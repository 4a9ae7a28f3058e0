/*
 * Holds one key–value parameter row with its id and its owning tenant id.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ERPParameterDTOOut
    {
        public int Id { get; set; }
        public short TenantId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
