/*
 * OTP request update type that declares no members at all.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.OTP
{
    public class OTPRequestUpdateDTOOut
    {
    }
}
