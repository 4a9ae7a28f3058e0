/*
 * Forms one node of a sales-group tree. Each node holds its children in a set, while Level and
 * Path place it in the tree and IsSelected and IsExpanded carry per-node flags. The debugger shows
 * agent code, names, path and level.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace galneRix.Com.Models.DTO.MyGate
{
    [DebuggerDisplay("SalesAgentCode={SalesAgentCode},GroupName={GroupName},ParentGroupName={ParentGroupName},Path={Path},Level={Level}")]
    public class SalesGroupsHierarchyDTOOut
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public int? ParentId { get; set; }
        public string ParentGroupName { get; set; }
        public string GroupName { get; set; }
        public string GroupNameUI => GroupName;
        public string SalesAgentCode { get; set; }
        public bool SalesCodeBelongToAnOffice { get; set; }
        public int SalesRoleTypeId { get; set; }
        public string SalesRoleTypeName { get; set; }
        public short? SalesNetworkTypeId { get; set; }
        public string SalesNetworkTypeName { get; set; }
        public short Level { get; set; }
        public string Path { get; set; }
        public bool IsSelected { get; set; }
        public bool IsExpanded { get; set; }
        /// <summary>
        /// Checks for null first, because the setter accepts null in place of the default empty
        /// set.
        /// </summary>
        public bool HasChild => SalesGroupsChildren != null && SalesGroupsChildren.Count > 0;
        /// <summary>
        /// This class keeps reference equality, so the set only drops the very same object added
        /// twice. Derived types that override Equals, such as TargetsHierarchyDTOOut, change that.
        /// </summary>
        public HashSet<SalesGroupsHierarchyDTOOut> SalesGroupsChildren { get; set; } = new HashSet<SalesGroupsHierarchyDTOOut>();
    }
}
