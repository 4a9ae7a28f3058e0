/*
 * Wraps one optional callType value; null means none was given.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CallCenterFileUploadParamsDTO
    {
        public CallType? callType { get; set; }
    }
}
