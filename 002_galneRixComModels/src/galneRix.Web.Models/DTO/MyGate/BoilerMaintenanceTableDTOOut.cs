/*
 * Returns TotalItems beside a list of contract rows, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceTableDTOOut
    {
        public int TotalItems { get; set; }

        public List<BoilerMaintenanceBasicDataDTOOut> boilerMaintenanceContractList { get; set; } = new ();
    }
}
