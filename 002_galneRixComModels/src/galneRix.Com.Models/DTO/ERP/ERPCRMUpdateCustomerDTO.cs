/*
 * Holds nullable string fields for updating one customer record, keyed by IdCustomer, with most
 * flags such as ClienteSepa or ClienteDual paired with a free-text note field. Nothing is
 * initialized, so any member the caller leaves unset stays null.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCRMUpdateCustomerDTO
    {
        public string? IdCustomer { get; set; }
        public string? TipoCliente { get; set; }
        public string? EsitoContatto { get; set; }
        public string? ClienteSepa { get; set; }
        public string? NoteClienteSepa { get; set; }
        public string? ClienteDual { get; set; }
        public string? NoteClienteDual { get; set; }
        public string? ClienteEmail { get; set; }
        public string? NoteClienteEmail { get; set; }
        public string? DualCollegatoAlCliente { get; set; }
        public string? ClienteElettrificato { get; set; }
        public string? ClienteInTutela { get; set; }
        public string? NoteClienteInTutela { get; set; }
        public string? Note { get; set; }
    }
}
