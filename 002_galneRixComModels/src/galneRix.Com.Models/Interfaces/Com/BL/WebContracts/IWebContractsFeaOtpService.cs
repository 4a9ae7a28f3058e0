using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ReservedArea;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// FEA and OTP operations. GetOtpPhoneAsync may return null, so a caller must not assume a
    /// phone is available. CreateFeaRequestAsync returns the contract type id to use when creating
    /// the OTP request. It must therefore run before CreateOtpRequestAsync in that flow, and a null
    /// result leaves no id to pass on. The CWH create and update methods take only their DTO, with
    /// no appType.
    /// </summary>
    public interface IWebContractsFeaOtpService
    {
        /// <summary>
        /// Servizio che ritorna il numero di telefono mascherato con cui verrà inviato l'otp
        /// </summary>
        /// <param name="fiscalCode">Codice fiscale</param>
        /// <returns></returns>
        Task<string?> GetOtpPhoneAsync(
                                string fiscalCode,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Servizio per chiedere la verifica se l'utente con il codice fiscale inserito ha abilitato la firma elettornica avanzata
        /// </summary>
        /// <param name="fiscalCode">Codice fiscale</param>
        /// <param name="feaSubscriptionType">Servizio FEA</param>
        /// <returns></returns>
        Task<bool> CheckFeaAsync(
                            string fiscalCode,
                            ReservedAreaEnums.FeaSubscriptionType feaSubscriptionType,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Richiesta chiamata CWH per creazione della richiesta OTP
        /// </summary>
        /// <returns></returns>
        Task<CWHOTPRequestDTOOut> CreateOtpRequestAsync(CWHOTPRequestDTOIn request);

        /// <summary>
        /// Richiesta chiamata CWH per creazione della richiesta feaRequest (nuova gestione FEA)
        /// </summary>
        /// <returns>Identificativo del contract type da utilizzare per creare l'otp request</returns>
        Task<int?> CreateFeaRequestAsync(CWHFEARequestWrapperDTOIn request);


        /// <summary>
        /// Aggiornamento della richiesta OTP sul CWH
        /// </summary>
        /// <returns></returns>
        Task<bool> UpdateOTPRequestAsync(CWHOTPRequestUpdateDTOIn request);

        /// <summary>
        /// Aggiornamento dello stato della sottoscrizione OTP su CWH
        /// </summary>
        /// <returns></returns>
        Task<bool> UpdateOTPSubscriptionStateAsync(CWHOTPSubscriptionStateUpdateDTOIn requestState);

        /// <summary>
        /// Aggiornamento dello stato della richiesta OTP su CWH, utilizzato al termine della sottoscrizione
        /// </summary>
        /// <returns></returns>
        Task<bool> UpdateOTPRequestStateAsync(CWHOTPRequestStateUpdateDTOIn requestState);
    }
}
