using galneRix.Com.Models.DTO.Mailer;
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
}
