/*
 * Paged CoGe rule query filtered by amount category; Clone returns a shallow MemberwiseClone copy,
 * so reference members stay shared with the original.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyGetCoGeRulesDTOIn : BasePaginationFilterDTOIn<SupplyGetCoGeRulesDTOIn>
    {
        public short AmountCategoryId { get; set; }

        public override SupplyGetCoGeRulesDTOIn Clone()
        {
            return (SupplyGetCoGeRulesDTOIn)this.MemberwiseClone();
        }
    }
}
