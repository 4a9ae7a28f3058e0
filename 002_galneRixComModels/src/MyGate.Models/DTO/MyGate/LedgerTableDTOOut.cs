/*
 * Table result whose rows are LedgerDTOOut; it adds nothing to its base type.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class LedgerTableDTOOut: BaseMudTableDTOOut<LedgerDTOOut>
    {
      
    }
}
