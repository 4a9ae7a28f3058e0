/*
 * Public class with no fields, properties or methods of its own.
 */
namespace galneRix.Com.Models.DTO.Common
{
    public class ConnectionSettingsDTO
    {
    }
}
