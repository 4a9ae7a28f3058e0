using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// ME24 DTO In per RTD.
    /// </summary>
    public class ME24DTOIn
    {
        /// <summary>
        /// Path del file ME24 da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// Nome cliente
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Cognome cliente
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Ragione sociale cliente
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// Codice fiscale
        /// </summary>
        public string TaxCode { get; set; }

        /// <summary>
        /// Titolo per Reclamo
        /// </summary>
        /// <example>MR o MS</example>
        public MyGateEnums.DelegateTitleEnum? DelegateTitle { get; set; }

        /// <summary>
        /// Grado di parentela
        /// </summary>
        /// <example>CONIUGE</example>
        public string KinshipDegree { get; set; }

        /// <summary>
        /// Codice univoco del contratto
        /// </summary>
        /// <example>90003956129</example>
        public string ContractCode { get; set; }

        /// <summary>
        /// Indirizzo della residenza del cliente
        /// </summary>
        public string CustomerAddress { get; set; }

        /// <summary>
        /// Città della residenza del cliente
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerCity { get; set; }

        /// <summary>
        /// Provincia della residenza del cliente
        /// </summary>
        /// <example>RM</example>
        public string CustomerProvince { get; set; }

        /// <summary>
        /// CAP della residenza del cliente
        /// </summary>
        /// <example>00100</example>
        public string CustomerPostalCode { get; set; }

        /// <summary>
        /// Stato della residenza del cliente
        /// </summary>
        /// <example>Italia</example>
        public string CustomerCountry { get; set; }

        /// <summary>
        /// Telefono del cliente
        /// </summary>
        /// <example>3499999999</example>
        public string Phone { get; set; }

        /// <summary>
        /// Email del cliente
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Numero identificativo della Fattura
        /// </summary>
        /// <example>2575955</example>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Importo del rimborso da effettuare
        /// </summary>
        /// <example>100</example>
        public decimal TotalAmount { get; set; } 

        /// <summary>
        /// Data di emissione della Fattura
        /// </summary>
        /// <example>20/07/2026</example>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// modalità di rimborso
        /// </summary>
        public MyGateEnums.RefundModeEnum? RefundMode { get; set; }

        /// <summary>
        /// Codice Iban della banca del cliente (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        /// <example>IT99E0760103200000000000000</example>
        public string TransferIban { get; set; }

        /// <summary>
        /// Nome della banca del cliente (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        /// <example>BANCA PASSEPARTOUT</example>
        public string TransferBankName { get; set; }

        /// <summary>
        /// Nome Cognome da connotare al Sepa  (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string TransferCompleteName { get; set; }

        /// <summary>
        /// Nome da connotare al Sepa  (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string TransferFirstName { get; set; }

        /// <summary>
        /// Cognome da connotare al Sepa (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string TransferLastName { get; set; }

        /// <summary>
        /// Ragione sociale per il Sepa (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string TransferBusinessName { get; set; }

        /// <summary>
        /// Nome completo a cui intestare l'assegno
        /// </summary>
        public string CheckCompleteName { get; set; }

        /// <summary>
        /// Indirizzo a cui inviare l'assegno
        /// </summary>
        /// <example>VIA PRINCIPALE 15</example>
        public string CheckAddress { get; set; }

        /// <summary>
        /// Città a cui inviare l'assegno
        /// </summary>
        /// <example>MILANO</example>
        public string CheckCity { get; set; }

        /// <summary>
        /// Contea a cui inviare l'assegno
        /// </summary>
        /// <example>MILANO</example>
        public string CheckCounty { get; set; }

        /// <summary>
        /// Stato a cui inviare l'assegno
        /// </summary>
        /// <example>Italia</example>
        public string CheckCountry { get; set; }

        /// <summary>
        /// Codice postale a cui inviare l'assegno
        /// </summary>
        /// <example>20028</example>
        public string CheckPostCode { get; set; }

        /// <summary>
        /// Nome del soggetto richiedente (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string RequestingSubjectFirstName { get; set; }

        /// <summary>
        /// Cognome del soggetto richiedente (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string RequestingSubjectLastName { get; set; }

        /// <summary>
        /// Codice fiscale del soggetto richiedente  (in caso di refundMode = BONIFICO BANCARIO)
        /// </summary>
        public string RequestingSubjectFiscalCode { get; set; }
    }
}
