/*
 * Carries one contract document as a file name, optional raw bytes and its document type.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHContractDocumentFileDTOOut
{
	public string? FileName { get; set; } //FILE NAME

	public byte[]? FileContent { get; set; }

	public ReservedAreaEnums.ContractDocumentType ContractDocumentType { get; set; }
}
