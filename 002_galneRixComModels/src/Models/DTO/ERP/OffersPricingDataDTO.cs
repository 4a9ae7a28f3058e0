/*
 * Bundles the account rows and the offer rows used for offer pricing into two lists.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.ERP
{
    public class OffersPricingDataDTO
    {
        public List<OffersPricingAccountRowDTO> Accounts { get; set; }
        public List<OffersPricingOfferRowDTO> Offers { get; set; }

        /// <summary>
        /// Both lists start empty, so reading them right after construction gives empty lists, not
        /// null.
        /// </summary>
        public OffersPricingDataDTO()
        {
            Accounts = new List<OffersPricingAccountRowDTO>();
            Offers = new List<OffersPricingOfferRowDTO>();
        }
    }
}
