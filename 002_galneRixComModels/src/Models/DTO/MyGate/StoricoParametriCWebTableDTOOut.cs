/*
 * Table result type whose rows are StoricoParametriContrattiWeb records, built on
 * BaseMudTableDTOOut.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class StoricoParametriCWebTableDTOOut : BaseMudTableDTOOut<StoricoParametriContrattiWeb>
    {
    }
}
