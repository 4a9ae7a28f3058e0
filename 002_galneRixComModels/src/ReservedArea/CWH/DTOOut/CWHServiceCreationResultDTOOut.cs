/*
 * Declares a result type for service creation that holds no members.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHServiceCreationResultDTOOut
    {
    }
}
