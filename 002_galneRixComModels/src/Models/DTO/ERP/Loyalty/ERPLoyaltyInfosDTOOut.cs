namespace galneRix.Com.Models.DTO.ERP.Loyalty;

using System;

public class ERPLoyaltyInfosDTOOut
{
    public string CustomerCode { get; set; }
    public string CustomerEmail { get; set; }
    public string CustomerFirstName { get; set; }
    public string CustomerLastName { get; set; }
    public DateTime CustomerBirthDate { get; set; }

    // All the customer contract codes that are active in the system
    public string[] ActiveContractCodes { get; set; }

    //Number of years as the customer in the system
    public int YearsAsCustomer { get; set; }

    public bool IsBankDomiciliationActive { get; set; }
    public bool IsBillingEmailActive { get; set; }
}
