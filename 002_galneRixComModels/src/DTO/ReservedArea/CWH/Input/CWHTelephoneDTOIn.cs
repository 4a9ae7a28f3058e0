/*
 * Turns a phone string in the form (prefix)number into a separate prefix and number, and rebuilds
 * that form through CompleteNumber.
 */
using System.Linq;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHTelephoneDTOOut
{
    /// <summary>
    /// Splits on ')'. With two or more pieces, the first piece with '(' and spaces removed becomes
    /// the prefix; otherwise the prefix is +39. The last piece, trimmed only at its end, becomes
    /// the number. For example, "(+44)1234 " gives +44 and 1234, "5551234" gives +39 and 5551234,
    /// and null or empty gives +39 and an empty number.
    /// </summary>
    public CWHTelephoneDTOOut(string completeNumber)
    {
        if (!string.IsNullOrEmpty(completeNumber))
        {
            var numArray = completeNumber.Split(')').ToList();
            Prefix = numArray.Count() > 1 ? numArray[0].Replace("(", "").Replace(" ", "") : "+39";
            Number = numArray.Last().TrimEnd();
        }
        else
        {
            Prefix = "+39";
            Number = "";
        }
    }
    /// <summary>
    /// Returns an empty string whenever Number is null or empty, whatever Prefix holds; for the
    /// example above it returns "(+44)1234".
    /// </summary>
    public string CompleteNumber
    {
        get
        {
            return string.IsNullOrEmpty(Number) ? "" : $"({Prefix}){Number}";
        }
    }

    public string Prefix { get; set; }
    public string Number { get; set; }
}
