using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the user.
    /// </summary>
    /// <value>The user.</value>
    /// <summary>
    /// Gets or sets the password.
    /// </summary>
    /// <value>The password.</value>
    /// <summary>
    /// Gets or sets the maximum call number.
    /// </summary>
    /// <value>The maximum call number.</value>
    public class MeteoDataConfigurationDTO
    {
        /// <summary>
        /// Model validation rejects a null, empty or whitespace-only user name and reports "Campo
        /// obbligatorio" as the error text.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Username { get; set; }
        /// <summary>
        /// Same rule and error text as Username; the value is held as plain text in this object.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Password { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public int MaxCallNumber { get; set; }
    }

    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    /// <value>The identifier.</value>
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    /// <summary>
    /// Gets or sets the latitude.
    /// </summary>
    /// <value>The latitude.</value>
    /// <summary>
    /// Gets or sets the logitude.
    /// </summary>
    /// <value>The logitude.</value>
    /// <summary>
    /// Gets or sets the name of the perseo balance accumulated precipitation.
    /// </summary>
    /// <value>The name of the perseo balance accumulated precipitation.</value>
    /// <summary>
    /// Gets or sets the name of the perseo balance pressure.
    /// </summary>
    /// <value>The name of the perseo balance pressure.</value>
    /// <summary>
    /// Gets or sets the name of the perseo balance temperature.
    /// </summary>
    /// <value>The name of the perseo balance temperature.</value>
    /// <summary>
    /// Gets or sets the name of the perseo balance solar radiation.
    /// </summary>
    /// <value>The name of the perseo balance solar radiation.</value>
    /// <summary>
    /// Gets or sets the name of the perseo forecast accumulated precipitation.
    /// </summary>
    /// <value>The name of the perseo forecast accumulated precipitation.</value>
    /// <summary>
    /// Gets or sets the name of the perseo forecast pressure.
    /// </summary>
    /// <value>The name of the perseo forecast pressure.</value>
    /// <summary>
    /// Gets or sets the name of the perseo forecast temperature.
    /// </summary>
    /// <value>The name of the perseo forecast temperature.</value>
    /// <summary>
    /// Gets or sets the name of the perseo forecast solar radiation.
    /// </summary>
    /// <value>The name of the perseo forecast solar radiation.</value>
    public class MeteoDataTableDTO
    {
        /// <summary>
        /// Id is a short, so it holds values from -32768 to 32767 only.
        /// </summary>
        public short Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Latitude and Logitude are text, not numbers; nothing here checks their format or range.
        /// </summary>
        public string Latitude { get; set; }
        public string Logitude { get; set; }
        /// <summary>
        /// The eight Perseo name fields are independent strings; none is required, and each stays
        /// null when the source leaves it out.
        /// </summary>
        public string PerseoBalanceAccumulatedPrecipitationName { get; set; }
        public string PerseoBalancePressureName { get; set; }
        public string PerseoBalanceTemperatureName { get; set; }
        public string PerseoBalanceSolarRadiationName { get; set; }
        public string PerseoForecastAccumulatedPrecipitationName { get; set; }
        public string PerseoForecastPressureName { get; set; }
        public string PerseoForecastTemperatureName { get; set; }
        public string PerseoForecastSolarRadiationName { get; set; }
    }

    /// <summary>
    /// Gets or sets the page.
    /// </summary>
    /// <value>The page.</value>
    /// <summary>
    /// Gets or sets the size of the page.
    /// </summary>
    /// <value>The size of the page.</value>
    /// <summary>
    /// Gets or sets the sort direction.
    /// </summary>
    /// <value>The sort direction.</value>
    /// <summary>
    /// Gets or sets the sort label.
    /// </summary>
    /// <value>The sort label.</value>
    public class MeteoDataTableFilterDTO
    {
        /// <summary>
        /// Page and PageSize are plain ints, so they read as 0 when the caller omits them; no
        /// bounds are applied here.
        /// </summary>
        public int Page { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// SortDirection and SortLabel are free text; nothing here limits them to known values.
        /// </summary>
        public string SortDirection { get; set; }
        public string SortLabel { get; set; }
    }

    /// <summary>
    /// Gets or sets the total items.
    /// </summary>
    /// <value>The total items.</value>
    /// <summary>
    /// Gets or sets the datas.
    /// </summary>
    /// <value>The datas.</value>
    public class MeteoDataTableWrapperDTO
    {
        /// <summary>
        /// TotalItems is set on its own, so it need not equal Datas.Count. Datas has no initializer
        /// and stays null until assigned.
        /// </summary>
        public int TotalItems { get; set; }
        public List<MeteoDataTableDTO> Datas { get; set; }
    }
}
