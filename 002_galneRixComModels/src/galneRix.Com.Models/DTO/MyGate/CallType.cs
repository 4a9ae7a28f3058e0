/*
 * Numbers a call as first or second; zero matches no member.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum CallType
    {
        FirstCall = 1,
        SecondCall = 2
    }
}
