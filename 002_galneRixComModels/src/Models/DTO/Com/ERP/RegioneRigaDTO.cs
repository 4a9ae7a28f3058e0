/*
 * Pairs a region name with an integer row number.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class RegioneRigaDTO
    {
        public string Regione { get; set; }
        public int Riga { get; set; }
    }
}
