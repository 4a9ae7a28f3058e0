using galneRix.Com.Models.Enums.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// H40 DTO In per RTD.
    /// </summary>
    public class H40DTOIn
    {
        /// <summary>
        /// Path del file H40 H2O da aprire.
        /// </summary>
        /// <example>C:/galneRix/MyGate/Documenti/DoV/DA RIVEDERE DOV OLD/Base/GESTIF_ME39_202306161036378960_Business Robot.xml</example>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Per indentificare il valore nell'attribute property a livello di H40
        /// </summary>
        /// <example>Cliente Privato o Condominio, per distinguere il processo</example>
        [Required]
        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// Per indentificare il valore nell'attribute property a livello di H40
        /// </summary>
        /// <example>H2O</example>
        [Required]
        public string ServiceRequestType { get; set; }

        /// <summary>
        /// Codice pdr
        /// </summary>
        /// <example>00797065550128</example>
        public string PodCode { get; set; }

        /// <summary>
        /// Codice compaia/rete di vendita
        /// </summary>
        /// <example>40246966 </example>
        public string SellerPracticeId { get; set; }

        /// <summary>
        /// Indirizzo completo distributore
        /// </summary>
        public string DistributorCompleteAddress { get; set; }

        /// <summary>
        /// Data Compilazione Modulo
        /// </summary>
        /// <example>07/03/2023</example>
        public string DistributorSendDate { get; set; }

        /// <summary>
        /// Denomiuazione cliente
        /// </summary>
        public string CustomerFullname { get; set; }

        /// <summary>
        /// Indirizzo completo cliente
        /// </summary>
        public string CustomerCompleteAddress { get; set; }

        /// <summary>
        /// civico cliente
        /// </summary>
        /// <example>44</example>
        public string CustomerStreetNumber { get; set; }

        /// <summary>
        /// Comune
        /// </summary>
        /// <example>ROMA</example>
        public string CustomerCity { get; set; }

        /// <summary>
        /// CAP
        /// </summary>
        /// <example>00198</example>
        public string CustomerPostalCode { get; set; }

        /// <summary>
        /// Provincia
        /// </summary>
        /// <example>RM</example>
        public string CustomerProvince { get; set; }

        /// <summary>
        /// Telefono cliente
        /// </summary>
        /// <example>1234567</example>
        public string Telephone { get; set; }

        /// <summary>
        /// Cellulare cliente
        /// </summary>
        public string Cellphone { get; set; }

        /// <summary>
        /// Mail cliente
        /// </summary>
        public string EmailForward { get; set; }

        /// <summary>
        /// CF cliente.
        /// </summary>
        public string CustomerTaxCode { get; set; }

        /// <summary>
        /// VAT cliente.
        /// </summary>
        public string CustomerVatCode { get; set; }

        /// <summary>
        /// Via fornitura.
        /// </summary>
        public string DeliveryAddressStreetCompleteName { get; set; }

        /// <summary>
        /// Civico fornitura.
        /// </summary>
        /// <example>44</example>
        public string DeliveryAddressStreetNumber { get; set; }

        /// <summary>
        /// Piano fornitura.
        /// </summary>
        /// <example>02</example>
        public string DeliveryAddressFloor { get; set; }

        /// <summary>
        /// Interno fornitura.
        /// </summary>
        /// <example>02</example>
        public string DeliveryAddressInternal { get; set; }

        /// <summary>
        /// Comune fornitura.
        /// </summary>
        /// <example>ROMA</example>
        public string DeliveryAddressCity { get; set; }

        /// <summary>
        /// Provincia fornitura.
        /// </summary>
        /// <example>RM</example>
        public string DeliveryAddressProvince { get; set; }

        /// <summary>
        /// Data sottoscrizione contratto.
        /// </summary>
        /// <example>05/03/2026</example>
        public string ContractSignatureDate { get; set; }
    }
}
