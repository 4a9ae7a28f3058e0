/*
 * Describes the revocation of a subscription. Unless the caller overwrites them, DataRevoca takes
 * the local time at construction and Status starts as Revoked.
 */
using galneRix.Com.Models.Enums.ReservedArea;
using System;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RevocaSottoscrizioneFeaDTOIn
    {
        public int Id { get; set; }

        public string LuogoRevoca { get; set; }

        public DateTime DataRevoca { get; set; } = DateTime.Now;

        public FeaSubscriptionState Status { get; set; } = ReservedAreaEnums.FeaSubscriptionState.Revoked; 
    }
}
