/*
 * An Id and Text pair; Clone makes a shallow memberwise copy sharing both strings.
 */
namespace galneRix.Com.Models.DTO.Com
{
    public class Select2DTO
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public Select2DTO Clone()
        {
            return (Select2DTO)this.MemberwiseClone();
        }
    }
}
