using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// DTO base per la navigazione tra tab del Credit Collection
    /// </summary>
    public class CreditCollectionNavigationDto
    {
        /// <summary>
        /// Identificativo del tab di origine
        /// </summary>
        public string SourceTab { get; set; } = string.Empty;
        
        /// <summary>
        /// Flag per indicare se navigare verso il tab History
        /// </summary>
        public bool IsGoToHistory { get; set; }
        
        /// <summary>
        /// Flag per indicare se navigare verso il tab TemplateHistory
        /// </summary>
        public bool IsGoToTemplateHistory { get; set; }
        
        /// <summary>
        /// Flag per indicare se navigare verso il tab TemplateEditor
        /// </summary>
        public bool IsGoToTemplateEditor { get; set; }
        
        /// <summary>
        /// Flag per indicare se navigare verso il tab Sender
        /// </summary>
        public bool IsGoToSender { get; set; }
        
        /// <summary>
        /// Flag per indicare se navigare verso il tab Scheduler
        /// </summary>
        public bool IsGoToScheduler { get; set; }
        
        /// <summary>
        /// Flag per indicare se navigare verso il tab Statistics
        /// </summary>
        public bool IsGoToStatistics { get; set; }
        
        /// <summary>
        /// Target tab da attivare
        /// </summary>
        public string TargetTab { get; set; } = string.Empty;
        
        /// <summary>
        /// Identificativo del template coinvolto nella navigazione
        /// </summary>
        public int? TemplateId { get; set; }
        
        /// <summary>
        /// Identificativo della comunicazione coinvolta nella navigazione
        /// </summary>
        public int? CommunicationId { get; set; }
        
        /// <summary>
        /// Identificativo della schedulazione coinvolta nella navigazione
        /// </summary>
        public int? ScheduleId { get; set; }
        
        /// <summary>
        /// Contesto aggiuntivo per la navigazione (dati specifici per tipo di navigazione)
        /// </summary>
        public Dictionary<string, object> NavigationContext { get; set; } = new();
    }
    
    /// <summary>
    /// DTO per la navigazione dalla tab History
    /// </summary>
    public class CreditCollectionHistoryNavigationDto : CreditCollectionNavigationDto
    {
        /// <summary>
        /// Azione selezionata dall'utente (es. "goto-sender", "goto-scheduler", "goto-statistics")
        /// </summary>
        public string SelectedAction { get; set; } = string.Empty;
        
        /// <summary>
        /// Filtri applicati nella ricerca History (per mantenere coerenza)
        /// </summary>
        public CommunicationsHistoryFilter AppliedFilters { get; set; } = new();
        
        /// <summary>
        /// Identificativo della comunicazione selezionata nella tabella
        /// </summary>
        public int? SelectedCommunicationId { get; set; }
        
        /// <summary>
        /// Indica se la navigazione proviene da un'azione di riga (GoToRow)
        /// </summary>
        public bool IsNavigatingFromRowAction { get; set; }
        
        /// <summary>
        /// Indica se la navigazione proviene da un pulsante di navigazione generale
        /// </summary>
        public bool IsNavigatingFromButton { get; set; }
    }
    
    /// <summary>
    /// DTO per la navigazione dalla tab TemplateHistory
    /// </summary>
    public class CreditCollectionTemplateHistoryNavigationDto : CreditCollectionNavigationDto
    {
        /// <summary>
        /// Azione selezionata dall'utente (es. "goto-editor", "goto-history")
        /// </summary>
        public string SelectedAction { get; set; } = string.Empty;
        
        /// <summary>
        /// Filtri applicati nella ricerca TemplateHistory (per mantenere coerenza)
        /// </summary>
        public TemplatesHistoryFilter AppliedFilters { get; set; } = new();
        
        /// <summary>
        /// Dati completi del template per la navigazione offline verso l'editor
        /// </summary>
        public TemplateDetailsDto? TemplateDataForNavigation { get; set; }
        
        /// <summary>
        /// Identificativo del template selezionato nella tabella
        /// </summary>
        public int? SelectedTemplateId { get; set; }
        
        /// <summary>
        /// Indica se la navigazione proviene da un'azione di riga (GoToRow)
        /// </summary>
        public bool IsNavigatingFromRowAction { get; set; }
    }
}
