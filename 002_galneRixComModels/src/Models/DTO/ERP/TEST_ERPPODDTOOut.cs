/*
 * Describes a supply point: its number, service type, meter and distributor details, whether it is
 * open, and its delivery address.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.ERP
{
    public class TEST_ERPPODDTOOut
    {
        public string PODNumber { get; set; }
        public ServiceTypeEnum ServiceType { get; set; }
        public string? RemiCode { get; set; }
        public string? MeterSerialNumber { get; set; }
        public string? DistributorCode { get; set; }
        public string? DistributorDescription { get; set; }
        public bool IsOpened { get; set; }
        public TEST_ERPAddress DeliveryAddress { get; set; }
    }
}
