/*
 * Holds the current contract conditions as text next to the replacement values chosen from
 * selects. Validation attributes mark the required replacement fields, and Clone copies the whole
 * object, select members included.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;

using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class TechnicalDataDTO
    {

        /// <summary>
        /// MemberwiseClone copies the bool, string and int? members directly but would leave the
        /// six Select2DTO members shared with the original, so each one is replaced by what its own
        /// Clone returns. All six must be non-null when this runs: they start as new instances, but
        /// their setters are public.
        /// </summary>
        public TechnicalDataDTO Clone()
        {
            TechnicalDataDTO o = (TechnicalDataDTO)MemberwiseClone();

            o.RequiredContractTypeSelect = RequiredContractTypeSelect.Clone();
            o.RequiredBillingPlanSelect = RequiredBillingPlanSelect.Clone();
            o.RequiredVATSelect = RequiredVATSelect.Clone();
            o.RequiredCommercialOfferSelect = RequiredCommercialOfferSelect.Clone();
            o.RequiredCommoditySectorSelect = RequiredCommoditySectorSelect.Clone();
            o.RequiredAtecoSelect = RequiredAtecoSelect.Clone();

            return o;
        }


        public bool ChangeContractualConditions { get; set; }

        public string ActualContractTypeId { get; set; }
        public string ActualContractTypeText { get; set; }

        public string ActualCommercialOffer { get; set; }
        public string ActualVAT { get; set; }
        public string ActualPredictedConsumption { get; set; }
        public string ActualBillingPlan { get; set; }
        public string ActualCommoditySector { get; set; }
        public string LiftingPeople { get; set; }


        /// <summary>
        /// Every select marked SelectValid is checked by that attribute with the same message;
        /// RequiredAtecoSelect at the end has no attribute, so it is not checked this way.
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RequiredContractTypeSelect { get; set; } = new();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RequiredCommercialOfferSelect { get; set; } = new();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RequiredVATSelect { get; set; } = new();
        /// <summary>
        /// Required on an int? fails only when the value is null, so 0 passes.
        /// </summary>
        [RequiredAttribute(ErrorMessage = "Campo obbligatorio")]
        public int? RequiredPredictedConsumption { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RequiredBillingPlanSelect { get; set; } = new();
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RequiredCommoditySectorSelect { get; set; } = new();
        public Select2DTO RequiredAtecoSelect { get; set; } = new();
    }
}
