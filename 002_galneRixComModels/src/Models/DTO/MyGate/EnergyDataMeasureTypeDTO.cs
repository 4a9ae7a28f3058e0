/*
 * Read model for one measure type, holding its numeric id, code and description.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataMeasureTypeDTO
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
