namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the pod.
    /// </summary>
    /// <value>The pod.</value>
    /// <summary>
    /// Gets or sets the pod address.
    /// </summary>
    /// <value>The pod address.</value>
    /// <summary>
    /// Gets or sets the pod city.
    /// </summary>
    /// <value>The pod city.</value>
    /// <summary>
    /// Gets or sets the pod province.
    /// </summary>
    /// <value>The pod province.</value>
    /// <summary>
    /// Gets or sets the pod voltage level.
    /// </summary>
    /// <value>The pod voltage level.</value>
    /// <summary>
    /// Gets or sets the PDRRemi.
    /// </summary>
    /// <value>The PDRRemi.</value>
    public class RDOPODDetailsDTOIn
    {
        /// <summary>
        /// Shared by the EE and gas attachment inputs, so a change here reaches all four of them;
        /// every member is optional text.
        /// </summary>
        public string? POD { get; set; }
        public string? PODAddress { get; set; }
        public string? PODCity { get; set; }
        public string? PODProvince { get; set; }
        public string? PODVoltageLevel { get; set; }
        public string? PDRRemi { get; set; }
    }
}
