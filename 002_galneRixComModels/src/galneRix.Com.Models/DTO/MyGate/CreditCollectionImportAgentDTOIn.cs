/*
 * Holds raw CSV bytes with their file name, a notification email, template and tenant ids, a send
 * model type, and a flag that defaults to false.
 */
namespace galneRix.Com.Models.DTO.MyGate;

public class CreditCollectionImportAgentDTOIn
{
    public byte[] CsvFileContent { get; set; }
    public string FileName { get; set; }
    public string NotificationEmail { get; set; }
    public int TemplateId { get; set; }
    public string SendModelType { get; set; }
    public int TenantId { get; set; }
    public bool IsInvioPuntuale { get; set; } = false;
}
