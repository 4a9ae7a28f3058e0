/*
 * Declares one asynchronous call that updates the status of given service reminders, answering
 * with a list of strings.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPRemindersManager
    {
        Task<ResponseDTOOut<List<string>>> UpdateRemindersStatus(List<ReturnsServiceReminderDTOOut> remindersList);
    }
}
