using galneRix.Com.Models.DTO.Com;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate;

public class CreateNotificationDTOIn
{
    #region campi di base
    /// <summary>
    /// Flag che se valorizzato a true indica che la notifica è una notifica di test che in quando tale dovrà:
    /// - Visibile al singolo utente gerarchicamente connesso all'utente loggato che ha creato la notifica 
    /// - Visibile secondo tutti i filtri che verranno selezionati dall'utente che ha creato la notifica
    /// </summary>
    [Required(ErrorMessage = "Campo obbligatorio")]
    public bool? IsTest { get; set; }
    /// <summary>
    /// Titolo da visualizzare all'interno della notifica
    /// </summary>
    [Required(ErrorMessage = "Campo obbligatorio")]
    [StringLength(150, ErrorMessage = "Campo ha lunghezza massima di {1} caratteri")]
    public string Title { get; set; }
    /// <summary>
    /// Testo da visualizzare all'interno della notifica
    /// </summary>
    [Required(ErrorMessage = "Campo obbligatorio")]
    [StringLength(800, ErrorMessage = "Campo ha lunghezza massima di {1} caratteri")]
    public string Message { get; set; }
    /// <summary>
    /// Link facoltativo da visualizzare all'interno della notifica
    /// </summary>
    [RegularExpression(@"^https:\/\/.+", ErrorMessage = "Inserire un link valido")]
    public string? Link { get; set; } = null;
    #endregion
    #region filtri dettaglio utenti a cui mostrare la notifica
    /// <summary>
    /// Lista piattaforme di vendita (2R, Energia Dedicata, My Gate, My Retail, VELA)
    /// </summary>
    public IEnumerable<Select2DTO> Platforms { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista platforms
    /// </summary>
    public bool AllPlatformsWereSelected { get; set; }
    /// <summary>
    /// Lista servizi (energia elettrica e/o gas)
    /// </summary>
    public IEnumerable<Select2DTO> ServiceTypes { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista serviceTypes
    /// </summary>
    public bool AllServiceTypesWereSelected { get; set; }
    /// <summary>
    /// Lista tipi soggetto (persona fisica e/o giuridica)
    /// </summary>
    public IEnumerable<Select2DTO> SubjectTypes { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista subjectTypes
    /// </summary>
    public bool AllSubjectTypesWereSelected { get; set; }
    /// <summary>
    /// Lista tipi di stato contratto (attivato, sospeso, chiuso)
    /// </summary>
    public IEnumerable<Select2DTO> ContractStatuses { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista contractStatuses
    /// </summary>
    public bool AllContractStatusesWereSelected { get; set; }
    /// <summary>
    /// Lista frequenze di fatturazione elettrica (mensile, bimestrale)
    /// </summary>
    public IEnumerable<Select2DTO> BillingFrequencies { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista billingFrequencies
    /// </summary>
    public bool AllBillingFrequenciesWereSelected { get; set; }
    /// <summary>
    /// Lista tipi di offerta elettrica disponibili
    /// </summary>
    public IEnumerable<Select2DTO> ContractPowerTypologies { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista contractPowerTypologies
    /// </summary>
    public bool AllContractPowerTypologiesWereSelected { get; set; }
    /// <summary>
    /// Lista tipi di offerta gas disponibili
    /// </summary>
    public IEnumerable<Select2DTO> ContractGasTypologies { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista contractGasTypologies
    /// </summary>
    public bool AllContractGasTypologiesWereSelected { get; set; }
    /// <summary>
    /// Lista tipi di pagamento disponibili (bonifico, domiciliazione, riba, contanti)
    /// </summary>
    public IEnumerable<Select2DTO> PaymentTypes { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista paymentTypes
    /// </summary>
    public bool AllPaymentTypesWereSelected { get; set; }
    /// <summary>
    /// Lista tipi di invio della fattura (carta, email, sms, app)
    /// </summary>
    public IEnumerable<Select2DTO> BillingSendingTypes { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista billingSendingTypes
    /// </summary>
    public bool AllBillingSendingTypesWereSelected { get; set; }
    /// <summary>
    /// Lista origine pubblicitaria
    /// </summary>
    public IEnumerable<Select2DTO> ReservationTypes { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista reservationTypes
    /// </summary>
    public bool AllReservationTypesWereSelected { get; set; }
    /// <summary>
    /// Lista dei codici venditore associati all'utenza
    /// </summary>
    public IEnumerable<Select2DTO> SalesPeople { get; set; } = new List<Select2DTO>();
    /// <summary>
    /// Flag che indica che sono stati selezioanti tutti gli elementi disponibili all'interno della lista salesPeople
    /// </summary>
    public bool AllSalesPeopleWereSelected { get; set; }
    #endregion
}
