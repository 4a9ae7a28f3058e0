/*
 * One row of the online questionnaire report, with two nullable dates, a question id and score,
 * texts, and operator, account and email codes, all named in Italian.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReportOnlineQuestionnaireDTOOut
    {

        public DateTime? DataInvito { get; set; }
        public DateTime? DataRisposta { get; set; }
        public int IdDomanda { get; set; }
        public string Testo { get; set; }
        public int Punteggio { get; set; }
        public string TestoRisposta { get; set; }
        public string CodiceOperatore { get; set; }
        public string CodiceUtenza { get; set; }
        public string EmailCliente { get; set; }
    }
}
