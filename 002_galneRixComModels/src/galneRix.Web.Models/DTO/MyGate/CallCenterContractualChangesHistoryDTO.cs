/*
 * Records one call center entry tied to IdStoricoModificaContrattuale, with call type, script,
 * contact, status, audio file name and IdUtenteInserimento. Among the dates only DataArchiviazione
 * is nullable; the other two read as DateTime.MinValue when unset.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class CallCenterContractualChangesHistoryDTO
    {
        public int Id { get; set; }

        public int IdStoricoModificaContrattuale { get; set; }

        public int TipoChiamata { get; set; }

        public int ScriptId { get; set; }

        public int ContattoId { get; set; }

        public string? Stato { get; set; }

        public string? UserId { get; set; }

        public DateTime ExecutionTime { get; set; }

        public string? Note { get; set; }

        public string? CampagnaProvenienza { get; set; }

        public string? NomeFileAudio { get; set; }

        public DateTime DataInserimento { get; set; }

        public int IdUtenteInserimento { get; set; }

        public DateTime? DataArchiviazione { get; set; }
    }
}
