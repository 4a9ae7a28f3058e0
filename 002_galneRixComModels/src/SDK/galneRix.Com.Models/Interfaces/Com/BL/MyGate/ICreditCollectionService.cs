using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ICreditCollectionService
    {
        /// <summary>
        /// Gets credit collection communications history with advanced filtering and pagination.
        /// </summary>
        /// <param name="idModello">Model ID filter</param>
        /// <param name="tipoInvio">Send type filter</param>
        /// <param name="invioAbilitato">Enabled filter (VER, FALSO, ENT)</param>
        /// <param name="daData">Start date filter</param>
        /// <param name="aData">End date filter</param>
        /// <param name="startRecord">Starting record for pagination (1-based)</param>
        /// <param name="maxRecords">Maximum number of records per page</param>
        /// <returns>Paginated list of filtered communications</returns>
        Task<ResponseDTOOut<PagedResult<CreditCollectionCommunicationHistoryDto>>> GetCreditCollectionCommunicationsHistoryAsync(
            int idModello,
            string tipoInvio,
            string invioAbilitato,
            DateTime? daData,
            DateTime? aData,
            int startRecord,
            int maxRecords);

        /// <summary>
        /// Gets enabled filter options.
        /// </summary>
        /// <returns>List of enabled filter options with values</returns>
        Task<ResponseDTOOut<IEnumerable<KeyValuePair<string, int>>>> GetEnabledOptionsAsync();

        /// <summary>
        /// Gets send types filter options.
        /// </summary>
        /// <returns>List of send types with values</returns>
        Task<ResponseDTOOut<IEnumerable<KeyValuePair<string, int>>>> GetSendTypesAsync();

        /// <summary>
        /// Gets model types for filtering.
        /// </summary>
        /// <returns>List of model types (TipoModelloInvio)</returns>
        Task<ResponseDTOOut<IEnumerable<KeyValuePair<string, string>>>> GetTipiModelloInvioAsync();

        /// <summary>
        /// Gets template list for filter dropdown.
        /// </summary>
        /// <returns>List of templates formatted as "IdModello - Descrizione"</returns>
        Task<ResponseDTOOut<IEnumerable<CreditCollectionTemplateFilterDto>>> GetTemplateListForFilterAsync();

        /// <summary>
        /// Generates a report of sent items for a specific communication.
        /// Determines file type based on the actual file data (non-null values) since
        /// the external provider may convert primary PDF files to secondary PDF internally.
        /// </summary>
        /// <param name="communicationId">ID of the communication</param>
        /// <returns>Sent items report data</returns>
        Task<ResponseDTOOut<IEnumerable<CreditCollectionSentItemReportDto>>> GenerateSentItemsReportAsync(int communicationId);

        /// <summary>
        /// Sets the activation status of a communication.
        /// </summary>
        /// <param name="communicationId">ID of the communication</param>
        /// <param name="isEnabled">New enabled status</param>
        /// <returns>Result wrapper indicating success or failure</returns>
        Task<ResponseDTOOut<bool>> SetActivationStatusAsync(int communicationId, bool isEnabled);

        /// <summary>
        /// Deletes a communication if it has no sent items.
        /// </summary>
        /// <param name="communicationId">ID of the communication to delete</param>
        /// <returns>Result wrapper indicating success or failure</returns>
        Task<ResponseDTOOut<bool>> DeleteCommunicationAsync(int communicationId);

        /// <summary>
        /// Gets templates history with filtering and pagination.
        /// </summary>
        /// <param name="filter">Filter parameters</param>
        /// <param name="startRecord">Starting record for pagination</param>
        /// <param name="maxRecords">Maximum records per page</param>
        /// <returns>Paginated list of templates</returns>
        Task<ResponseDTOOut<PagedResult<CreditCollectionTemplateHistoryDto>>> GetTemplatesHistoryAsync(
            TemplatesHistoryFilter filter, 
            int startRecord, 
            int maxRecords);

        /// <summary>
        /// Deletes a template from the system.
        /// </summary>
        /// <param name="templateId">Template ID</param>
        /// <returns>Result wrapper indicating success or failure</returns>
        Task<ResponseDTOOut<bool>> DeleteTemplateAsync(int templateId);

        /// <summary>
        /// Duplicates an existing template.
        /// </summary>
        /// <param name="templateId">Source template ID</param>
        /// <param name="userId">User ID performing the duplication</param>
        /// <returns>Result wrapper indicating success or failure</returns>
        Task<ResponseDTOOut<bool>> DuplicateTemplateAsync(int templateId, int userId);

        /// <summary>
        /// Gets detailed information for a specific template.
        /// </summary>
        /// <param name="templateId">Template ID</param>
        /// <returns>Template details or null if not found</returns>
        Task<ResponseDTOOut<TemplateDetailsDto>> GetTemplateDetailsAsync(int templateId);

        /// <summary>
        /// Updates an existing template.
        /// </summary>
        /// <param name="template">Template data to update</param>
        /// <param name="userId">User ID performing the update</param>
        /// <returns>Result wrapper indicating success or failure</returns>
        Task<ResponseDTOOut<bool>> UpdateTemplateAsync(TemplateDetailsDto template, int userId);

        /// <summary>
        /// Creates a new template.
        /// </summary>
        /// <param name="template">Template data to create</param>
        /// <param name="userId">User ID performing the creation</param>
        /// <returns>Result wrapper indicating success or failure with new template ID</returns>
        Task<ResponseDTOOut<int>> CreateTemplateAsync(TemplateDetailsDto template, int userId);

        /// <summary>
        /// Gets form data needed for template creation/editing.
        /// </summary>
        /// <returns>Form data with template options</returns>
        Task<ResponseDTOOut<TemplateFormDataDto>> GetTemplateFormDataAsync();

        /// <summary>
        /// Gets schedule configuration for a template.
        /// </summary>
        /// <param name="scheduleId">Schedule ID (null if no schedule)</param>
        /// <returns>Schedule configuration data</returns>
        Task<ResponseDTOOut<ScheduleConfigurationDto>> GetScheduleConfigurationAsync(int? scheduleId);

        /// <summary>
        /// Gets available frequency options for scheduling.
        /// </summary>
        /// <returns>List of frequency options</returns>
        Task<ResponseDTOOut<IEnumerable<ScheduleFrequencyDto>>> GetScheduleFrequencyOptionsAsync();

        /// <summary>
        /// Saves schedule configuration.
        /// </summary>
        /// <param name="schedule">Schedule configuration</param>
        /// <param name="userId">User ID for auditing</param>
        /// <returns>Save operation result</returns>
        Task<ResponseDTOOut<SaveScheduleResultDto>> SaveScheduleConfigurationAsync(ScheduleConfigurationDto schedule, int userId);

        /// <summary>
        /// Deletes a schedule.
        /// </summary>
        /// <param name="scheduleId">Schedule ID to delete</param>
        /// <returns>Delete operation result</returns>
        Task<ResponseDTOOut<bool>> DeleteScheduleAsync(int scheduleId);

        /// <summary>
        /// Gets communication statistics for report generation.
        /// </summary>
        /// <param name="communicationId">Communication ID</param>
        /// <returns>Communication statistics data</returns>
        Task<ResponseDTOOut<CommunicationStatisticsDto>> GetCommunicationStatisticsAsync(int communicationId);

        /// <summary>
        /// Import payment notifications from a CSV file. Modularized method that handles all import logic.
        /// </summary>
        /// <param name="nomeFile">The name of the file being imported</param>
        /// <param name="righeContenutoFile">The content of the file as an array of strings (one row per element)</param>
        /// <param name="contenutoFile">The raw file content as bytes</param>
        /// <param name="idTipoModello">The ID of the selected template model</param>
        /// <param name="tipoModelloInvio">The type of template model (PUNTUALE or MASSIVA)</param>
        /// <param name="idUtente">The ID of the user performing the import</param>
        /// <param name="indirizzoEmail">The email address of the user for notifications</param>
        /// <param name="isInvioPuntuale">Whether this is an immediate send (true) or after confirmation (false)</param>
        /// <returns>Result containing import replicate ID and error count</returns>
        Task<ResponseDTOOut<ImportResultDto>> ImportaInviiDaFileCsvAsync(
            string nomeFile, 
            string[] righeContenutoFile, 
            byte[] contenutoFile, 
            int idTipoModello, 
            string tipoModelloInvio, 
            int idUtente, 
            string indirizzoEmail, 
            bool isInvioPuntuale = false);

        /// <summary>
        /// Gets communication details including items for a specific communication ID.
        /// </summary>
        /// <param name="testataId">Communication header ID</param>
        /// <returns>List of detail items</returns>
        Task<ResponseDTOOut<IEnumerable<CommunicationItemDetailDto>>> GetCommunicationDetailsAsync(int testataId);

        /// <summary>
        /// Gets communication header information with full details.
        /// </summary>
        /// <param name="communicationId">Communication ID</param>
        /// <returns>Communication header data transfer object</returns>
        Task<ResponseDTOOut<CommunicationHeaderDto>> GetCommunicationHeaderAsync(int communicationId);

        /// <summary>
        /// Invia le comunicazioni per un idTestata secondo il tipo modello:
        /// - PUNTUALE senza conferma: invia tutte le righe elaborate.
        /// - PUNTUALE con conferma: aggiorna tutte le righe come CONFERMATO.
        /// - MASSIVA: aggiorna tutte le righe come CONFERMATO.
        /// </summary>
        /// <param name="idTestata">Id della testata</param>
        /// <returns>Risultato dell'operazione con conteggi e messaggio</returns>
        Task<ResponseDTOOut<CreditCollectionSendingResultDto>> InviaComunicazioniAsync(int idTestata);

        /// <summary>
        /// Invia SOLO le righe selezionate (by CZ_TESTATA=idTestata, CZ_RIGA in selectedRigheIds)
        /// in base al tipo modello:
        /// - PUNTUALE senza conferma: invia le righe selezionate che sono ELABORATO.
        /// - PUNTUALE con conferma o MASSIVA: aggiorna le righe selezionate come CONFERMATO.
        /// </summary>
        /// <param name="idTestata">Id della testata</param>
        /// <param name="selectedRigheIds">Lista degli ID delle righe selezionate</param>
        /// <returns>Risultato dell'operazione con conteggi e messaggio</returns>
        Task<ResponseDTOOut<CreditCollectionSendingResultDto>> InviaComunicazioniSelezionateAsync(int idTestata, List<int> selectedRigheIds);

        Task<ResponseDTOOut<int>> QueueCsvImportAgentAsync(
            CreditCollectionImportAgentDTOIn agentDto,
            short tenantId,
            int creationUserId);
    }
}
