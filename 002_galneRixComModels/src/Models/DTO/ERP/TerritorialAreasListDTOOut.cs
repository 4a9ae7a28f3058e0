/*
 * Holds territorial areas as a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ERP
{
    public class TerritorialAreasListDTOOut
    {
        public Dictionary<string, string> Areas { get; set; }
    }
}
