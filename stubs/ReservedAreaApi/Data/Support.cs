// Stand-in for the supplier's reserved-area web API: customer care, FAQs and the customers' tickets.
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea;

namespace ReservedAreaApi.Data;

public class SupportData
{
    public ERPCustomerCareTimeTableDTOOut CustomerCareTimeTable { get; set; } = new();
    public List<ERPCustomerCarePhoneNumberDTOOut> CustomerCarePhoneNumbers { get; set; } = new();
    public List<Faq> Faqs { get; set; } = new();
    public List<SelectOptionResponseDTOOut> RequestTypes { get; set; } = new();
    public List<SelectOptionResponseDTOOut> Topics { get; set; } = new();
    public List<Ticket> Tickets { get; set; } = new();

    /// <summary>Extensions of the files a ticket may carry (".pdf", ...).</summary>
    public List<string> AllowedAttachmentTypes { get; set; } = new();
}

/// <summary>A FAQ, with a link or an attached document (base64), shown in the app, on the web site or both.</summary>
public class Faq
{
    public string Title { get; set; }
    public string Text { get; set; }
    public string LinkText { get; set; }
    public string Link { get; set; }
    public string Document { get; set; }
    public bool VisibleInApp { get; set; }
    public bool VisibleInWeb { get; set; }
}

/// <summary>A customer's support request on one of their supplies.</summary>
public class Ticket
{
    public string Code { get; set; }
    public string CustomerCode { get; set; }
    public string ContractId { get; set; }

    /// <summary>Value of one of the request types.</summary>
    public string RequestType { get; set; }

    /// <summary>Value of one of the topics.</summary>
    public string RequestTopic { get; set; }

    /// <summary>"InGestione" or "Concluso".</summary>
    public string State { get; set; }

    public DateTime Date { get; set; }
    public string Message { get; set; }
    public string FileName { get; set; }

    /// <summary>The attached file in base64.</summary>
    public string FileContent { get; set; }
}

public partial class Store
{
    public SupportData Support { get; set; } = new();

    /// <summary>The name a supply is shown with: the kind of energy and the address.</summary>
    public static string SupplyName(Supply supply) => $"{(supply.Type == "GAS" ? "Gas" : "Luce")} - {supply.Address}";
}
