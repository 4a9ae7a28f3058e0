using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the contract code.
    /// </summary>
    /// <value>The contract code.</value>
    /// <summary>
    /// Gets or sets the sign date.
    /// </summary>
    /// <value>The sign date.</value>
    public class EnercoachContractDTOIn
    {
        public string ContractCode { get; set; }
        public DateTime SignDate { get; set; }
    }
}
