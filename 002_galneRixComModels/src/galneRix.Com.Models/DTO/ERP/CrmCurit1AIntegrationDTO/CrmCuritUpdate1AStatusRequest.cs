/*
 * Public class with no fields, properties or methods of its own.
 */
namespace galneRix.Com.Models.DTO.ERP.CrmCurit1AIntegrationDTO
{
    public class CrmCuritUpdate1AStatusRequest
    {
    }
}
