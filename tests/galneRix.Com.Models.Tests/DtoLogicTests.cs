using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.RDO;
using galneRix.Com.Models.DTO.Mailer;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using Xunit;

namespace galneRix.Com.Models.Tests;

public class DtoLogicTests
{
    [Fact]
    public void MailerRequest_UsesCustomHostSettingsOnlyWhenNoneIsNamed()
    {
        var request = new MailerSendRequestDTO();
        Assert.True(request.UseHostsCustomSettings);

        request.ReceiptHostSettingsCode = "PEC";
        Assert.True(request.UseReceiptHostSettingsCode);
        Assert.False(request.UseHostsCustomSettings);

        request.ReceiptHostSettingsCode = " ";
        request.UseDefaultHostSettings = true;
        Assert.False(request.UseHostsCustomSettings);
    }

    [Fact]
    public void ReceiptRefusedTags_AreSplitAndJoinedOnSemicolons()
    {
        var settings = new MailerReceiptHostSettingsDTO { ReceiptRefusedTags = "RIFIUTATO;NON ACCETTATO" };
        Assert.Equal(new[] { "RIFIUTATO", "NON ACCETTATO" }, settings.ReceiptRefusedTagsArray);

        settings.ReceiptRefusedTagsArray = new[] { "ERRORE", "RIFIUTO" };
        Assert.Equal("ERRORE;RIFIUTO", settings.ReceiptRefusedTags);

        settings.ReceiptRefusedTagsArray = null;
        Assert.Equal("", settings.ReceiptRefusedTags);
    }

    [Fact]
    public void CogeShowAs_JoinsAndSplitsCodeAndDescription()
    {
        var rule = new SupplyCoGeRuleUpdateDTOIn { CogeShowAs = "C0410 - Cassa sede" };
        Assert.Equal("C0410", rule.CogeCode);
        Assert.Equal("Cassa sede", rule.CogeDescription);
        Assert.Equal("C0410 - Cassa sede", rule.CogeShowAs);

        var codeOnly = new SupplyCoGeRuleDTOOut { CogeShowAs = "C0410" };
        Assert.Equal("C0410", codeOnly.CogeCode);
        Assert.Equal("", codeOnly.CogeDescription);

        Assert.Equal("", new SupplyCoGeRuleDTOOut().CogeShowAs);
    }

    [Fact]
    public void LoggedUser_FindsTheSelectedOfficeAndItsDelegation()
    {
        var user = new LoggedUserDTOOut
        {
            OfficeId = 2,
            Offices = new() { new OfficeDTOOut { Id = 1, Code = "MI" }, new OfficeDTOOut { Id = 2, Code = "TO" } },
            OfficesWhereUserIsDelegate = new() { new OfficeDTOOut { Id = 2, Code = "TO" } }
        };
        Assert.Equal("TO", user.SelectedOffice.Code);
        Assert.True(user.UserIsDelegateOfSelectedOffice);
        Assert.Equal(new[] { "TO" }, user.OfficeCodesWhereUserIsDelegate);

        user.OfficeId = 1;
        Assert.False(user.UserIsDelegateOfSelectedOffice);
    }

    [Fact]
    public void CustomerSheet_CarriesTheErpCustomerBothWays()
    {
        var customer = new ERPCustomerDTOOut
        {
            CustomerCode = "CLI-042",
            SubjectType = ERPEnums.SubjectTypeEnum.PhysicalPerson,
            SubjectTypeSelect = new Select2DTO { Id = "PhysicalPerson" },
            LastName = "ROSSI",
            FirstName = "MARIO",
            InternationalPrefixSelect = new Select2DTO { Id = "+39" },
            CellphoneNumber = "3471234568",
            BirthDate = new DateTime(1980, 1, 1),
            IsInBlackList = true
        };

        var sheet = new ERPRDOCustomerSheetDTO(customer);
        Assert.Equal("ROSSI MARIO", sheet.Nominative);
        Assert.Equal("(+39)3471234568", sheet.CellphoneComplete);

        var back = sheet.SetERPCustomerDTOOut();
        Assert.Equal("CLI-042", back.CustomerCode);
        Assert.Equal(customer.BirthDate, back.BirthDate);
        Assert.Same(customer.SubjectTypeSelect, back.SubjectTypeSelect);
        Assert.True(back.IsInBlackList);
    }
}
