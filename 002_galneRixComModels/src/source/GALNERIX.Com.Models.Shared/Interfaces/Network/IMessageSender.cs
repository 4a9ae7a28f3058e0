/*
 * Declares synchronous and asynchronous message sending with optional recipient, text and subject,
 * each returning an int.
 */
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Network;

public interface IMessageSender
{
    int SendMessage(string? to = null, string? message = null, string? subject = null);
    Task<int> SendMessageAsync(string? to = null, string? message = null, string? subject = null);
}
