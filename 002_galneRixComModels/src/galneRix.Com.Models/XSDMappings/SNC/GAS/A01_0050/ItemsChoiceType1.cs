/*
 * IncludeInSchema false keeps this enum out of exported XML schemas; its members are element names
 * such as coeff_corr.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        coeff_corr,
        matr_conv,
        n_cifre_conv,
        segn_conv,
    }
}
