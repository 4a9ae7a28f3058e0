/*
 * A flat summary of a sales group: its parent, agent code, role and network types, Level and Path.
 * It lacks the child set and flags of SalesGroupsHierarchyDTOOut, and the debugger shows agent
 * code, name, id and path.
 */
using System.Diagnostics;

namespace galneRix.Com.Models.DTO.MyGate
{
    [DebuggerDisplay("SalesAgentCode={SalesAgentCode},GroupName={Name},GroupId={Id},Path={Path}")]
    public class SalesGroupMinimalInfoDTO
    {
        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string ParentGroupName { get; set; }
        public string Name { get; set; }
        public string SalesAgentCode { get; set; }
        public int SalesRoleTypeId { get; set; }
        public string SalesRoleTypeName { get; set; }
        public short? SalesNetworkTypeId { get; set; }
        public string SalesNetworkTypeName { get; set; }
        public short Level { get; set; }
        public string Path { get; set; }
    }
}
