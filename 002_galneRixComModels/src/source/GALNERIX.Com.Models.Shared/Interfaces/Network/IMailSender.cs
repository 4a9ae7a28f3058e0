/*
 * Declares matching synchronous and asynchronous ways to send an e-mail, both taking the same
 * optional parameters and returning an int.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Network;

namespace galneRix.Com.Models.Interfaces.Network;

public interface IMailSender
{
    /// <summary>
    /// To, CC and BCC addresses each come as a single string with matching optional name strings,
    /// and attachments come as a sequence of EmailAttachment; every parameter has a default, so
    /// callers name only what they set.
    /// </summary>
    int SendMail(string? toAddresses = null, string? emailSubject = null, string emailBody = "", bool? isBodyHtml = null, string? senderName = null, string? senderAddress = null, string ccAddresses = null, string bccAddresses = null, IEnumerable<EmailAttachment> attachments = null, string? toNames = null, string? ccNames = null, string? bccNames = null);
    Task<int> SendMailAsync(string? toAddresses = null, string? emailSubject = null, string emailBody = "", bool? isBodyHtml = null, string? senderName = null, string? senderAddress = null, string ccAddresses = null, string bccAddresses = null, IEnumerable<EmailAttachment> attachments = null, string? toNames = null, string? ccNames = null, string? bccNames = null);
}
