            /*
             * Stored form of a CoGe rule: code, description, numeric ids for each selection, and
             * an enabled flag.
             */
            namespace galneRix.Com.Models.DTO.MyGate
            {
                public class SupplyCoGeRuleDTO : BaseDTOIn
                {
                    public int Id { get; set; }
        /// <summary>
        /// Display text comes from Subs.GetCogeShowAs over code and description; setting it hands
        /// the text to the same two Subs helpers with the " - " separator that
        /// SupplyCoGeRuleAddDTOIn uses.
        /// </summary>
        public string CogeShowAs { get => Subs.GetCogeShowAs(CogeCode, CogeDescription);
                        set
                        {
                            CogeCode = Subs.RemoveFromTag(value, " - ", true);
                            CogeDescription = Subs.MantainFromTag(value, " - ", true);
                        }
                    }
                    
                    public string CogeCode { get; set; } = "";
                    public string CogeDescription { get; set; } = "";
                    public int ServiceTypeId { get; set; }
                    public short InvoiceTypeManagementId { get; set; }
                    public int InvoiceOperationTypeId { get; set; }
                    public int PassiveInvoiceTypeId { get; set; }
                    public int AmountCategoryId { get; set; }
                    public int CompanyRegionId { get; set; }
        public bool Enabled { get; set; }
                }
            }
