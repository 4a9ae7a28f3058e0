/*
 * Checks logic that lives in DTOs and enums, with no app or server. It covers how the mailer
 * request picks host settings, that the policy list matches every declared policy constant, and
 * that enum members naming different states have different values.
 */
using galneRix.Com.Models.DTO.Mailer;
using galneRix.Com.Models.Enums.ERP.Lorlevex;
using galneRix.Com.Models.Enums.MyGate;
using galneRix.Com.Models.Enums.ReservedArea;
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

        // A code made only of blanks counts as not named, and with default host settings asked
        // for, custom settings stay off.
        request.ReceiptHostSettingsCode = " ";
        request.UseDefaultHostSettings = true;
        Assert.False(request.UseHostsCustomSettings);
    }

    [Fact]
    public void AuthorizationPolicies_ListsEveryDeclaredPolicy()
    {
        // Reflection collects every const string field, so a policy declared but missing from
        // GetAllPolicies fails the comparison.
        var declared = typeof(MyGateEnums.AuthorizationPolicies).GetFields().Where(f => f.IsLiteral).Select(f => (string)f.GetValue(null));

        Assert.Equal(declared.OrderBy(p => p), MyGateEnums.AuthorizationPolicies.GetAllPolicies().OrderBy(p => p));
    }

    [Fact]
    public void EnumMembers_ThatNameDifferentStates_HaveDifferentValues()
    {
        Assert.NotEqual(default, ERPLorlevexEnums.MubiSubjectType.PersonaFisica);
        Assert.NotEqual(ReservedAreaEnums.EnergyEfficiencyRegistrationStatusEnum.Active, ReservedAreaEnums.EnergyEfficiencyRegistrationStatusEnum.ActiveButWaiting);
        Assert.NotEqual(MyGateEnums.ImportRegexTypeEnum.InaccurateBillCode, MyGateEnums.ImportRegexTypeEnum.InaccurateInvoiceCode);
    }
}
