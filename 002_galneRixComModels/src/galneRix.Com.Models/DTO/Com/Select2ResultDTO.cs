/*
 * Declares a public class with no members, so instances carry no data.
 */
namespace galneRix.Com.Models.DTO.Com
{
    public class Select2ResultDTO
    {
    }
}
