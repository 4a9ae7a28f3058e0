/*
 * Asks to move one OTP request, identified by its RequestId string, to the state
 * NewOTPRequestStateId for a user. AppType has no preset, so it reads as the enum's zero member
 * unless set.
 */
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert
{
    public class CWHOTPRequestStateUpdateDTOIn
    {
        public ApplicationType AppType { get; set; }
        public string RequestId { get; set; }
        public int UserId { get; set; }
        public byte NewOTPRequestStateId { get; set; }
    }
}
