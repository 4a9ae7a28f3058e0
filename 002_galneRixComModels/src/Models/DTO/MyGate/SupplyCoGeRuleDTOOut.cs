/*
 * Read-side view of a CoGe rule for listing, with names and ids as strings, a Si/No text for
 * Enabled and the management type as an enum.
 */
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyCoGeRuleDTOOut
    {
        public int Id { get; set; }
        public string CogeCode { get; set; }
        public string CogeDescription { get; set; }
        /// <summary>
        /// Same display and setter handling through the Subs helpers as SupplyCoGeRuleDTO.
        /// </summary>
        public string CogeShowAs { get => Subs.GetCogeShowAs(CogeCode, CogeDescription);
            set
            {
                CogeCode = Subs.RemoveFromTag(value, " - ", true);
                CogeDescription = Subs.MantainFromTag(value, " - ", true);
            }
        }

        public string ServiceType { get; set; }
        public string ServiceTypeId { get; set; }
        public string InvoiceOperationType { get; set; }
        public string InvoiceOperationTypeId { get; set; }
        public string PassiveInvoiceType { get; set; }
        public string PassiveInvoiceTypeId { get; set; }
        public string AmountCategory { get; set; }
        public string AmountCategoryId { get; set; }
        public string CompanyRegion { get; set; }
        public string CompanyRegionId { get; set; }
        public short? InvoiceTypeManagementId { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Display text for the flag: "No" when Enabled is false, "Si" otherwise.
        /// </summary>
        public string FormattedEnabled { 
            get {
                if(!Enabled)
                {
                    return "No";
                }
                return "Si";
            } 
        }

        public MyGateEnums.SupplyInvoiceTypeManagement InvoiceTypeManagementEnum { 
            get {
                // Reads InvoiceTypeManagementId through .Value, so reading this while the id is
                // null throws InvalidOperationException; the id must be set first.
                return (MyGateEnums.SupplyInvoiceTypeManagement)this.InvoiceTypeManagementId.Value;
            } 
        } 
    }
}
