/*
 * Plain data holder with no behavior: an integer id, send-type and template descriptions, the
 * creation date and creating user, and three boolean status flags.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate;

public class CreditCollectionCommunicationHistoryDto
{
    public int Id { get; set; }
    public string SendTypeDescription { get; set; }
    public string TemplateDescription { get; set; }
    public DateTime CreationDate { get; set; }
    public string CreatedByUser { get; set; }
    public bool IsEnabled { get; set; }
    public bool IsCompleted { get; set; }
    public bool HasSentMessages { get; set; }
}
