namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Composizione e scomposizione dei testi "codice - descrizione" dei conti Coge
    /// </summary>
    public static class Subs
    {
        public static string GetCogeShowAs(string cogeCode, string cogeDescription)
        {
            return string.IsNullOrWhiteSpace(cogeCode) ? "" : cogeCode + " - " + cogeDescription;
        }

        /// <summary>
        /// Testo prima del tag (tutto il testo se il tag manca)
        /// </summary>
        public static string RemoveFromTag(string value, string tag, bool trim)
        {
            if (value == null)
            {
                return "";
            }

            int index = value.IndexOf(tag);
            string result = index < 0 ? value : value.Substring(0, index);
            return trim ? result.Trim() : result;
        }

        /// <summary>
        /// Testo dopo il tag (vuoto se il tag manca)
        /// </summary>
        public static string MantainFromTag(string value, string tag, bool trim)
        {
            if (value == null)
            {
                return "";
            }

            int index = value.IndexOf(tag);
            string result = index < 0 ? "" : value.Substring(index + tag.Length);
            return trim ? result.Trim() : result;
        }
    }
}
