/*
 * A page of CodiceInsolutoSepaDTO rows with a total, adding nothing to the base class.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CodiceInsolutoSepaTableDTO : BaseMudTableDTOOut<CodiceInsolutoSepaDTO>
    {
    }
}
