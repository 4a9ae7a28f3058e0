
/*
 * Describes one tenant: its Ssoid Guid, short Id, names, and enabled and default flags; the empty
 * constructor leaves every member at its default.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class TenantDTOOut
    {
        public TenantDTOOut()
        {

        }

        public Guid Ssoid { get; set; }
        public short Id { get; set; }
        public string BusinessName { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool IsDefault { get; set; }

    }
}
