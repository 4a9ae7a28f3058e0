/*
 * Tests ContractualChangesTermsDTOAdapter.ToNewContractTermsDTOOut, which turns contractual-change
 * terms into new-contract terms. Terms builds one filled sample in which only the forwarding email
 * varies. The tests check copied fields, including objects passed through by reference, the fixed
 * defaults, how the forwarding email picks the invoice sending type, and a null result for missing
 * input.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.Adapter;
using galneRix.Com.Models.Enums.Com;
using Xunit;

namespace galneRix.Com.Models.Tests;

public class ContractualChangesTermsDTOAdapterTests
{
    /// <summary>
    /// Only EmailForward changes between tests, so any difference in the result comes from it.
    /// </summary>
    private static ContractualChangesTermsDTO Terms(string emailForward) => new()
    {
        ContractualData = new ContractualChangesTermsDataDTO
        {
            ServiceType = ERPEnums.ServiceTypeEnum.EE,
            ContractCode = "CTR-001",
            CustomerCode = "CLI-042",
            PointOfDeliveryNumber = "IT001E12345678",
            SubjectType = ERPEnums.SubjectTypeEnum.LegalEntity,
            AtecoSelect = new Select2DTO { Id = "35.14", Text = "COMMERCIO DI ENERGIA ELETTRICA" },
            EstimatedAnnualConsumption = 2700,
            PersonalDataAuthorization = true,
            CommercialDataAuthorization = null,
            RequestedKw = 6,
            EmployeeSerialNumber = "12",
            EnergyUsageSelect = new Select2DTO { Id = "DOMESTICO" }
        },
        ContactDetails = new BillContactsDTOOut { Email = "cliente@example.org", EmailForward = emailForward },
        DeliveryAddress = new ERPAddress(),
        PaymentMethodSelect = new Select2DTO { Id = "DirectDebit" }
    };

    [Fact]
    public void MapsTheContractualChangesIntoNewContractTerms()
    {
        // An empty forwarding email is the case that gives plain Print sending.
        var terms = Terms("");
        NewContractTermsDTOOut result = ContractualChangesTermsDTOAdapter.ToNewContractTermsDTOOut(terms);

        Assert.Equal(ERPEnums.ServiceTypeEnum.EE, result.ServiceType);
        Assert.Equal("CTR-001", result.ContractCode);
        Assert.Equal("CLI-042", result.CustomerCode);
        Assert.Equal("IT001E12345678", result.PointOfDeliveryNumber);
        Assert.Equal(ERPEnums.SubjectTypeEnum.LegalEntity, result.SubjectType);
        // Assert.Same shows these objects are handed over by reference, not copied.
        Assert.Same(terms.ContractualData.AtecoSelect, result.AtecoSelect);
        Assert.Same(terms.ContractualData.EnergyUsageSelect, result.EnergyUseSelect);
        Assert.Equal(2700, result.EstimatedAnnualConsumption);
        // PersonalDataAuthorization true maps to DataTreatmentAuthorization. On the next line, a
        // null CommercialDataAuthorization comes out as false.
        Assert.True(result.DataTreatmentAuthorization);
        Assert.False(result.CommercialAuthorization);
        // The integer 6 in the source arrives as the decimal 6M.
        Assert.Equal(6M, result.RequestedKw);
        Assert.Equal("12", result.EmployeeNumber);
        Assert.Same(terms.ContactDetails, result.ContactDetails);
        Assert.Same(terms.DeliveryAddress, result.DeliveryAddress);
        Assert.Same(terms.PaymentMethodSelect, result.PaymentMethodSelect);
        Assert.Equal(ERPEnums.InvoiceSendingTypeEnum.Print, result.InvoiceSendingType);
        // Both transfer-type selects are filled with the fixed id _blank_.
        Assert.Equal("_blank_", result.IncomingTransferTypeSelect.Id);
        Assert.Equal("_blank_", result.OutgoingTransferTypeSelect.Id);
    }

    [Fact]
    public void ForwardingEmail_SendsTheInvoiceAlsoByEmail()
    {
        var result = ContractualChangesTermsDTOAdapter.ToNewContractTermsDTOOut(Terms("amministrazione@example.org"));
        // A non-empty forwarding email switches sending from Print to PrintForward.
        Assert.Equal(ERPEnums.InvoiceSendingTypeEnum.PrintForward, result.InvoiceSendingType);
    }

    [Fact]
    public void MissingTermsOrContractualData_GiveNoResult()
    {
        // Both a null input and null ContractualData return null rather than throwing.
        Assert.Null(ContractualChangesTermsDTOAdapter.ToNewContractTermsDTOOut(null));
        Assert.Null(ContractualChangesTermsDTOAdapter.ToNewContractTermsDTOOut(new ContractualChangesTermsDTO { ContractualData = null }));
    }
}
