/*
 * Empty class with no members, so it carries no data yet.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    class RDONameAndSurname
    {
    }
}
