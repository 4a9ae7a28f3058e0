using galneRix.Com.Models.DTO.ERP;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME109BonusDTOIn
    {
        public string FilePath { get; set; }
        public ServiceTypeEnum ServiceType { get; set; }
        public string ContractCode { get; set; }
        public string CustomerFullName { get; set; }
        public string ContractSignatureDate { get; set; }
        public string ContractSignatureCity { get; set; }

        //filo conduttore con la ME 39 (mygate)
        public ERPDiscountDTO Discount { get; set; }

        //dati array 1 e 2 ME109 bonus
        public ERPDiscountDTO PromotionalDiscount { get; set; }
        public ERPDiscountDTO EmailDiscount { get; set; }

        //dati array 3 ME109 bonus
        public ERPDiscountDTO SepaDiscount { get; set; }

        //dati array 4 ME109 bonus
        public ERPDiscountDTO ConsumptionDiscount { get; set; }

        //dati array 5 ME109 bonus
        public ERPDiscountDTO BonusDiscount { get; set; }

    }
}
