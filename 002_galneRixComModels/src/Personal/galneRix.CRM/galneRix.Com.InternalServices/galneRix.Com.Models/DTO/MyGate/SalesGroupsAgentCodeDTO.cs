/*
 * Links a sales group id to an agent code, flagging whether that code belongs to an office.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class SalesGroupsAgentCodeDTOOut
    {
        public SalesGroupsAgentCodeDTOOut()
        {
        }

        public int SalesGroupId { get; set; }
        public string SalesAgentCode { get; set; }
        public bool SalesCodeBelongToAnOffice { get; set; }
    }
}
