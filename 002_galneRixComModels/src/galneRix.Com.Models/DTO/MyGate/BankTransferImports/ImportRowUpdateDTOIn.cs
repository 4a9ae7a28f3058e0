/*
 * Declares a public class with no members, so instances carry no data.
 */
namespace galneRix.Com.Models.DTO.MyGate.BankTransferImports
{
    public class ImportRowUpdateDTOIn
    {
    }
}
