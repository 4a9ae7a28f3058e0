/*
 * Generic public class over T that declares no members, so instances hold no data.
 */
namespace galneRix.Com.Models.DTO.Com
{
    public class PagedResult<T>
    {
    }
}
