/*
 * Declares a public class with no members, so instances carry no data.
 */
namespace galneRix.Com.Models.DTO.ERP.Archives
{
    public class ArchiveRenewTariffsExcelDTOOut
    {
    }
}
