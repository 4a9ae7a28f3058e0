/*
 * Holds one sales group entry; DebuggerDisplay makes the debugger show Name, Id and Desc, with
 * Desc labelled Description.
 */
using System.Diagnostics;

namespace galneRix.Com.Models.DTO.MyGate
{
    [DebuggerDisplay("Name={Name},Id={Id},Description={Desc}")]
    public class AvailableSalesGroupsDTOOut
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Desc { get; set; }

        public string? Path { get; set; }
    }
}
