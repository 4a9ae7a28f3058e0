using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ContractVeryBasicSheetDataDTOOut
    {
        /// <summary>
        /// Customer_Code(ERP)
        /// <para>Account/Customer_Code(HR)</para>
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// Contract_Code(ERP)
        /// </summary>
        public string ContractCodeERP { get; set; }

        /// <summary>
        /// Full_Add_Supply(ERP)
        /// </summary>
        public string ContractCompleteAddress { get; set; }

        /// <summary>
        /// Field_POD(ERP)
        /// </summary>
        public string Pod { get; set; }

        /// <summary>
        /// PhoneNumber(ERP)
        /// </summary>
        public string ContractPhoneNumber { get; set; }

        /// <summary>
        /// MobilePhoneNumber(ERP)
        /// </summary>
        public string ContractMobilePhoneNumber { get; set; }

        /// <summary>
        /// Email(ERP)
        /// </summary>
        public string ContractEmail { get; set; }

        /// <summary>
        /// Status(ERP)
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// Status(ERP)
        /// <para>Descrizione del campo Status gestita lato HR: 1 - ATTIVO, 2 - CHIUSO </para>
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// CloseType(ERP)
        /// </summary>
        public int CloseType { get; set; }

        /// <summary>
        /// DateOpen(ERP)
        /// </summary>
        public DateTime DateOpen { get; set; }

        /// <summary>
        /// Novation_Date_Activity(ERP)
        /// </summary>
        public DateTime DateOpenContract { get; set; }

        /// <summary>
        /// DateClose(ERP)
        /// </summary>
        public DateTime? DateClosed { get; set; }


        /// <summary>
        /// Field_DateActivation(ERP)
        /// </summary>
        public DateTime? SuspensionDate { get; set; }
    }
}
