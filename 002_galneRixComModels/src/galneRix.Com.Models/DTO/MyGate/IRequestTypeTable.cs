using galneRix.Com.Models.DTO.Com;
using Newtonsoft.Json;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>Contratto per la modale da classificazione</summary>
    public interface IRequestTypeTable
    {
        /// <summary>
        /// Select2DTO carries the selected item's Id and Text.
        /// </summary>
        Select2DTO ServiceTypeSelected { get; set; }
        Select2DTO RequestTypeSelected { get; set; }
    }
}
