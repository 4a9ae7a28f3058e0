/*
 * Wraps a supply point together with the operation type to perform on it.
 */
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ERP
{
    public class TEST_ERPSavePODDTOIn
    {
        public TEST_ERPPODDTOOut Pod { get; set; }
        public OperationTypeEnum OperationType { get; set; }
    }
}
