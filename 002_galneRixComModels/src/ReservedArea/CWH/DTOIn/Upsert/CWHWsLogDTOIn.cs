/*
 * Log entry for one web-service call: start and end times, method id, user, serialized parameters,
 * application type and contract code. Customer code and proposal id are optional.
 */
using System;
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert;

public class CWHWsLogDTOIn
{
    public DateTime Start { get; set; }
    public DateTime End { get; set; }
    public string? CustomerCode { get; set; }
    public string ContractCode { get; set; }
    public int UserId { get; set; }
    public string SerializedParameters { get; set; }
    public string? ProposalId { get; set; }
    public ApplicationType AppType { get; set; }
    public int MethodId { get; set; }
}
