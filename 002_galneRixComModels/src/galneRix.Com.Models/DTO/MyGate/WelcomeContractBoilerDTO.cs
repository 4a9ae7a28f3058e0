/*
 * Its single class, BoilerContractDTOIn, carries a boiler contract's subscriber identity,
 * installer company, installment and price data, and signing details. All of these are settable
 * properties with no defaults beyond the language's, apart from an explicit null SignDate.
 */
using galneRix.Com.Models.Enums.Com;
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerContractDTOIn
    {
        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }
        /// <summary>
        /// Person fields and company fields sit side by side, and whichever of them SubjectType
        /// selects, nothing here requires some or blanks the others.
        /// </summary>
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string FiscalCode { get; set; }
        public string CompanyName { get; set; }
        public string VATNumber { get; set; }
        public string Email { get; set; }
        public string CustomerCode { get; set; }
        public string PDRCode { get; set; }
        /// <summary>
        /// Installments is an int and TotalProductDiscountedPrice a decimal, and both start at 0.
        /// The class never divides one by the other.
        /// </summary>
        public int Installments { get; set; }
        public decimal TotalProductDiscountedPrice { get; set; }
        public string CompleteAddress { get; set; }
        public string BoilerCompanyName { get; set; }
        public string BoilerCompanyFiscalCode { get; set; }
        public string BoilerCompanyVATNumber { get; set; }
        public string BoilerCompanyTelephone { get; set; }
        /// <summary>
        /// SignDate is nullable and explicitly null, so an unsigned contract can be told apart from
        /// one dated DateTime.MinValue.
        /// </summary>
        public DateTime? SignDate { get; set; } = null;
        public string SignPlace { get; set; }
    }
}
