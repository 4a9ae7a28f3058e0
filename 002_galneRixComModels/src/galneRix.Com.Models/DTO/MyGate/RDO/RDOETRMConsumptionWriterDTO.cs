/*
 * One decimal consumption sum keyed by zone code, reference date and sell-price type.
 */
using galneRix.Com.Models.Enums.MyGate;
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMConsumptionWriterDTO
    {
        public string ZoneCode { get; set; }

        public DateTime ReferenceDate { get; set; }

        public MyGateEnums.RdoSellPriceTypeEnum SellPriceType { get; set; }

        public decimal ConsumptionSum { get; set; }


    }
}
