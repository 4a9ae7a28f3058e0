/*
 * Carries a contract deactivation request: the contract id, how and where the last bill is sent,
 * whether bank domiciliation stops, appointment contact numbers and the deactivation date. When
 * the requester is an heir, it also holds the heir's personal and residence data.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Deactivation;

public class ContractDeactivationDTOIn
{
	public string ContractId { get; set; } = null!;

	/// <summary>
	/// LastBillSendingType and HeirType are plain ints rather than enums, so any int value passes
	/// through this type.
	/// </summary>
	public int LastBillSendingType { get; set; }

	public string? LastBillSendingEmail { get; set; }

	public string? LastBillSeindingFirstName { get; set; }

	public string? LastBillSendingCompleteName { get; set; }
	
	/// <summary>
	/// Both an Istat code field and a non-Italian city field exist for the bill address and for the
	/// heir residence, so an address can be given either way.
	/// </summary>
	public string? LastBillSendingIstat { get; set; }

	public string? LastBillSendingNonItalianCity { get; set; }

	public string? LastBillSendingNation { get; set; }

	public string? LastBillSendingCounty { get; set; }

	public string? LastBillSendingCity { get; set; }

	public string? LastBillSendingPostCode { get; set; }

	public string? LastBillSendingStreetType { get; set; }

	public string? LastBillSendingStreetName { get; set; }

	/// <summary>
	/// Street numbers are strings here, unlike the int street numbers of the proposal DTO.
	/// </summary>
	public string? LastBillSendingStreetNumber { get; set; }

	public string? LastBillSendingExtension { get; set; }

	public bool DeactivateBankingDomiciliation { get; set; }

	public string? AppointmentPrefixNumber { get; set; }

	public string? AppointmentPhoneNumber { get; set; }

	public string? AppointmentMobileNumber { get; set; }

	/// <summary>
	/// DeactivationDate is not nullable and reads DateTime.MinValue when not set.
	/// </summary>
	public DateTime DeactivationDate { get; set; }

	public bool IsUserHeir { get; set; }

	public string? GasDeactivationReason { get; set; }

	public int HeirType { get; set; }

	public string? HeirFirstName { get; set; }

	public string? HeirLastName { get; set; }

	public string? HeirFiscalCode { get; set; }

	public string? HeirBirthCountry { get; set; }

	public string? HeirBirthCounty { get; set; }

	public string? HeirBirthCity { get; set; }

	public DateTime? HeirBirthDate { get; set; }

	public string? HeirSex { get; set; }

	public string? HeirResidenceCity { get; set; }

	public string? HeirResidenceCounty { get; set; }

	public string? HeirResidenceNation { get; set; }

	public string? HeirResidencePostCode { get; set; }

	public string? HeirResidenceStreetName { get; set; }

	public string? HeirResidenceStreetNumber { get; set; }

	public string? HeirResidenceExtension { get; set; }

	public string? HeirResidenceIstat { get; set; }

	public string? HeirResidenceStreetType { get; set; }

	public string? HeirResidenceNonItalianCity { get; set; }
}
