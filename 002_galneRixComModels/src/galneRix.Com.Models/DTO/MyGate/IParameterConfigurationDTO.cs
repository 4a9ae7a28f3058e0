/*
 * Contract for a record with an integer Id and read-write string Parametro, Valore and Chiave.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public interface IParameterConfigurationDTO
    {
        int Id { get; set; }

        string Parametro { get; set; }

        string Valore { get; set; }

        string Chiave { get; set; }
    }
}
