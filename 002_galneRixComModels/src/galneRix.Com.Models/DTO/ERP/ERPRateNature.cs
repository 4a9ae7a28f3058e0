/*
 * Declares a public enum with no named values, so its default is an unnamed zero.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public enum ERPRateNature
    {
    }
}
