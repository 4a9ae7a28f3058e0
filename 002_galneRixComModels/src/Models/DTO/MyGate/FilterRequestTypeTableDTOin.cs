/*
 * Filter holding service-type and request-type selectors, which implements IRequestTypeTable and
 * leaves both selectors null by default.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class FilterRequestTypeTableDTOin : IRequestTypeTable
    {
        public Select2DTO ServiceTypeSelected { get; set; }
        public Select2DTO RequestTypeSelected { get; set; }

    }
}
