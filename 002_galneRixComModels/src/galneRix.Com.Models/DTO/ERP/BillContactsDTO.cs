/*
 * Input and output shapes for a bill-contacts form. The input carries three identifiers, and each
 * output class holds phone, email, prefix and bill-issue selections whose DataAnnotations
 * attributes decide which values a validator accepts. The output classes differ mainly in
 * strictness: the print variant always checks the prefix, the plain variant makes both selections
 * depend on ValidationRequired, the old-details variant has no rules, and the send variant demands
 * a cellphone and has no landline. Conditional attributes look up sibling properties by the string
 * names they are given, so those properties must keep their names.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// Three identifiers with no validation attributes, so any of them may arrive null.
    /// </summary>
    public class BillContactsDTOIn
    {
        public string CustomerId { get; set; }

        public string ContractId { get; set; }

        public string PdrId { get; set; }
    }

    public class BillContactsPrintDocumentDTOOut
    {
        #region Fields

        public bool IsEmailDiscountSelected { get; set; }

        /// <summary>
        /// Defaults to true, so the phone checks that name this flag stay active unless a caller
        /// clears it.
        /// </summary>
        public bool ValidationRequired { get; set; } = true;

        #endregion

        #region Options

        /// <summary>
        /// Carries no validation attribute, so any issue selection is accepted, including the
        /// default empty instance.
        /// </summary>
        public Select2DTO BillIssueSelect { get; set; } = new Select2DTO();

        #endregion

        #region Selects

        /// <summary>
        /// The pattern needs a leading 0 followed by at least six digits, and it rejects any digit
        /// repeated five times in a row: 0612345 passes, 0600000 fails. Like every
        /// RegularExpression check here, it lets a null or empty value pass, so presence is left to
        /// the other attribute.
        /// </summary>
        [galneRix.Com.Models.DataAnnotation.PhoneValidation("InternationalPrefixSelect", "Cellphone",
            "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(?!.*([0-9])\\1{4})[0]{1}[0-9]{6,}$",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Telephone { get; set; }

        /// <summary>
        /// The value must be digits only, start with 1-9 and not repeat a single digit throughout:
        /// 3471234567 passes and 3333333 fails. A lone digit such as 3 passes, because the
        /// lookahead needs at least two characters.
        /// </summary>
        [galneRix.Com.Models.DataAnnotation.PhoneValidation("InternationalPrefixSelect", "Telephone",
            "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(?!([0-9])\\1+$)[1-9][0-9]*$",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Cellphone { get; set; }

        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}",
            ErrorMessage = "Campo contiene valori non validi")]
        [galneRix.Com.Models.DataAnnotation.RequiredIf("IsEmailDiscountSelected", true,
            ErrorMessage = "Campo obbligatorio")]
        public string EmailForward { get; set; }

        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Email { get; set; }

        /// <summary>
        /// Checked with no condition, unlike the matching selection in BillContactsDTOOut.
        /// </summary>
        [galneRix.Com.Models.DataAnnotation.SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO InternationalPrefixSelect { get; set; } = new Select2DTO();

        #endregion

    }

    /// <summary>
    /// Has the same fields as the print variant, but both selections are checked only while
    /// ValidationRequired is true.
    /// </summary>
    public class BillContactsDTOOut
    {
        #region Fields

        public bool IsEmailDiscountSelected { get; set; }

        public bool ValidationRequired { get; set; } = true;

        #endregion

        #region Options

        [galneRix.Com.Models.DataAnnotation.SelectValidIf("ValidationRequired", true,
            ErrorMessage = "Campo obbligatorio")]
        public Select2DTO BillIssueSelect { get; set; } = new Select2DTO();
        #endregion

        #region Selects

        [galneRix.Com.Models.DataAnnotation.PhoneValidation("InternationalPrefixSelect", "Cellphone",
            "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(?!.*([0-9])\\1{4})[0]{1}[0-9]{6,}$",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Telephone { get; set; }

        [galneRix.Com.Models.DataAnnotation.PhoneValidation("InternationalPrefixSelect", "Telephone",
            "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(?!([0-9])\\1+$)[1-9][0-9]*$",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Cellphone { get; set; }

        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}",
            ErrorMessage = "Campo contiene valori non validi")]
        [galneRix.Com.Models.DataAnnotation.RequiredIf("IsEmailDiscountSelected", true,
            ErrorMessage = "Campo obbligatorio")]
        public string EmailForward { get; set; }

        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Email { get; set; }

        [galneRix.Com.Models.DataAnnotation.SelectValidIf("ValidationRequired", true,
            ErrorMessage = "Campo obbligatorio")]
        public Select2DTO InternationalPrefixSelect { get; set; } = new Select2DTO();

        #endregion

    }

    /// <summary>
    /// Has the same contact fields with no validation attributes, so any content is accepted as is.
    /// </summary>
    public class OldContactDetailsDTOOut
    {
        #region Fields

        public bool IsEmailDiscountSelected { get; set; }

        #endregion

        #region Selects

        public string Telephone { get; set; }

        public string Cellphone { get; set; }

        public string EmailForward { get; set; }

        public string Email { get; set; }

        #endregion

        #region Options
        public Select2DTO BillIssueSelect { get; set; } = new Select2DTO();

        public Select2DTO InternationalPrefixSelect { get; set; } = new Select2DTO();
        #endregion

    }

    /// <summary>
    /// A stricter contact shape with no landline and no ValidationRequired flag, so a cellphone is
    /// always mandatory.
    /// </summary>
    public class BillContactsSendDocumentDTOOut
    {
        #region Fields
        public bool IsEmailDiscountSelected { get; set; }

        #endregion

        #region Selects


        /// <summary>
        /// Required rejects null, empty and whitespace-only values before the digit pattern runs;
        /// that pattern is the same one the other Cellphone fields use.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Campo cellulare con prefisso obbligatorio")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^(?!([0-9])\\1+$)[1-9][0-9]*$",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Cellphone { get; set; }

        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}",
            ErrorMessage = "Campo contiene valori non validi")]
        [galneRix.Com.Models.DataAnnotation.RequiredIf("IsEmailDiscountSelected", true,
            ErrorMessage = "Campo obbligatorio")]
        public string EmailForward { get; set; }

        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}",
            ErrorMessage = "Campo contiene valori non validi")]
        public string Email { get; set; }

        /// <summary>
        /// Checked unconditionally, since this class has no flag that could turn it off.
        /// </summary>
        [galneRix.Com.Models.DataAnnotation.SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO InternationalPrefixSelect { get; set; } = new Select2DTO();
        #endregion
    }
}
