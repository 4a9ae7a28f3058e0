/*
 * Carries one boiler maintenance contract record as flat text: every property is a string,
 * including amounts, dates, counts and durations such as CostoTotale, DataContratto, NumeroRate
 * and Durata, so any parsing or formatting is up to whoever fills or reads them. The
 * Delegato-prefixed properties form one group, and PrimaChiamata and SecondaChiamata sit beside
 * their Registrazione counterparts. BoilerMaintenanceTableDTOOut uses this type as the row of its
 * list.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceBasicDataDTOOut
	{
		/// <summary>
		/// Sets each listed string property to string.Empty, so a new instance returns empty
		/// strings for them instead of null and callers can concatenate or compare them directly; a
		/// property added later stays null on a new instance unless it is also assigned here.
		/// </summary>
		public BoilerMaintenanceBasicDataDTOOut()
		{
			Cliente = string.Empty;
			CFPIVACliente = string.Empty;
			CodiceCliente = string.Empty;
			Contratto = string.Empty;
			CostoTotale = string.Empty;
			DataContratto = string.Empty;
			DelegatoCodiceFiscale = string.Empty;
			DelegatoCognome = string.Empty;
			DelegatoNome = string.Empty;
			DelegatoDataNascita = string.Empty;
			DelegatoNazioneNascita = string.Empty;
			DelegatoProvinciaNascita = string.Empty;
			DelegatoLuogoNascita = string.Empty;
			DelegatoSesso = string.Empty;
			DelegatoTipoDocumento = string.Empty;
			DelegatoNumeroDocumento = string.Empty;
			DelegatoRilasciatoDa = string.Empty;
			DelegatoRilasciatoIl = string.Empty;
			Durata = string.Empty;
			Email = string.Empty;
			ImportoRata = string.Empty;
			LuogoFirma = string.Empty;
			Negozio = string.Empty;
			NumeroRate = string.Empty;
			Pagamento = string.Empty;
			Partner = string.Empty;
			PrimaChiamata = string.Empty;
			Prodotto = string.Empty;
			SecondaChiamata = string.Empty;
			SocietaCaldaia = string.Empty;
			RegistrazionePrimaChiamata = string.Empty;
			RegistrazioneSecondaChiamata = string.Empty;
			TipoCliente = string.Empty;
		}

		public string Cliente { get; set; }
		public string CFPIVACliente { get; set; }
		public string CodiceCliente { get; set; }
		public string Contratto { get; set; }
		public string CostoTotale { get; set; }
		public string DataContratto { get; set; }
		public string DelegatoCodiceFiscale { get; set; }
		public string DelegatoCognome { get; set; }
		public string DelegatoNome { get; set; }
		public string DelegatoDataNascita { get; set; }
		public string DelegatoNazioneNascita { get; set; }
		public string DelegatoProvinciaNascita { get; set; }
		public string DelegatoLuogoNascita { get; set; }
		public string DelegatoSesso { get; set; }
		public string DelegatoTipoDocumento { get; set; }
		public string DelegatoNumeroDocumento { get; set; }
		public string DelegatoRilasciatoDa { get; set; }
		public string DelegatoRilasciatoIl { get; set; }
		public string Durata { get; set; }
		public string Email { get; set; }
		/// <summary>
		/// Id is a string here, unlike the int Id used by several other types in this namespace.
		/// </summary>
		public string Id { get; set; }
		public string ImportoRata { get; set; }
		public string LuogoFirma { get; set; }
		public string Negozio { get; set; }
		public string NumeroRate { get; set; }
		public string Pagamento { get; set; }
		public string Partner { get; set; }
		public string PrimaChiamata { get; set; }
		public string Prodotto { get; set; }
		public string SecondaChiamata { get; set; }
		public string SocietaCaldaia { get; set; }
		public string RegistrazionePrimaChiamata { get; set; }
		public string RegistrazioneSecondaChiamata { get; set; }
		public string TipoCliente { get; set; }
		public string MESSAGEINFORMATIONS { get; set; }
	}
}
