using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.Common;
using galneRix.Com.Models.Enums.Common;
using galneRix.Com.Models.Interfaces.Logging;
using galneRix.Com.Models.Interfaces.Network;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.Interfaces.Common
{
    /// <summary>
    /// Central settings holder. IsBuilt has no setter, so only the implementation can mark the
    /// configuration as built through Build. GetConfigurationParameters defaults includeMissingKeys
    /// to true, so absent names still appear as keys unless the caller opts out. Trace defaults its
    /// subject to "Warning" and its recipient to null. ParTableName and the Par column names
    /// describe where stored parameters live, including a tenant id column alongside TenantId.
    /// </summary>
    public interface IConfigurationManager
    {
        string ConfigFileName { get; set; }
        string ConfigFilePath { get; }      //readonly
        /// <summary>
        /// Settable, so a root produced by BuildConfigRoot can be assigned here or replaced later.
        /// </summary>
        IConfigurationRoot ConfigRoot { get; set; }

        /// <summary>
        /// Nome della stringa di connessione principale
        /// </summary>
        string MainConnectionStringName { get; set; }

        string ConnectionString { get; set; }

        /// <summary>
        /// Tenant attualmente attivo
        /// </summary>
        int? TenantId { get; set; }
        /// <summary>
        /// Non-nullable, unlike TenantId, so it reads 0 if never assigned.
        /// </summary>
        int DefaultUserId { get; set; }
        string DefaultUserName { get; set; }

        /// <summary>
        /// Tipo di ambiente in cui gira l'applicativo
        /// </summary>
        CommonEnums.EnvironmentTypeEnum EnvironmentType { get; set; }

        /// <summary>
        /// Indica se la configurazione è stata costruita
        /// </summary>
        bool IsBuilt { get; }

        MailDefaultsDTO MailDefaults { get; set; }
        /// <summary>
        /// Separate from IsTestMessageEnabled, so test mode and test messages can be switched
        /// independently.
        /// </summary>
        bool IsTestModeOn { get; set; }
        bool IsTestMessageEnabled { get; set; }
        string LogsPath { get; set; }
        string LogsFileName { get; set; }
        /// <summary>
        /// Works together with LogsPath and LogsFileName.
        /// </summary>
        bool LogAlwaysToNewFile { get; set; }

        BaseSettingsDTO MailerSettings { get; set; }

        /// <summary>
        /// Settable, so the sender can be replaced after construction.
        /// </summary>
        IMailSender MailSender { get; set; }

        /// <summary>
        /// Impostazioni iniziali: alcuni dipendono dalle variabili d'ambiente,
        /// altri dal valore contenuto nel file di configurazione vero e proprio
        /// </summary>
        void Build();

        /// <summary>
        /// Costruisce la radice della configurazione
        /// </summary>
        IConfigurationRoot BuildConfigRoot();

        /// <summary>
        /// Dato il nome del parametro, recupera il valore di configurazione.
        /// </summary>
        string GetConfigurationParameter(string parameterName);


        /// <summary>
        /// Come GetConfigurationParameter, ma per una lista di parametri.
        /// </summary>
        Dictionary<string, string> GetConfigurationParameters(IEnumerable<string> parameterNames,
                                                              bool includeMissingKeys = true);

        /// <summary>
        /// Modifica un valore nel file di configurazione.
        /// </summary>
        void UpdateConfigurationParameter(string parameterName, string parameterValue);

        string ToStringParams();

        /// <summary>
        /// Logger principale dell'applicativo
        /// </summary>
        ILogger Logger { get; set; }

        /// <summary>
        /// Tracer dell'applicativo
        /// </summary>
        ITracer Tracer { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        void Log(string msg, Exception? ex = null);

        /// <summary>
        /// Traccia un messaggio con eventuale eccezione
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        void Trace(string msg, Exception? ex = null, string subject = "Warning", string? to = null);

        /// <summary>
        /// Modalità di invio delle mail
        /// </summary>
        CommonEnums.MailingModeEnum MailingMode { get; set; }

        /// <summary>
        /// Nome della tabella con i parametri di configurazione
        /// </summary>
        public string ParTableName { get; set; }

        /// <summary>
        /// Nome della colonna con i nomi dei parametri
        /// </summary>
        public string ParNameColumn { get; set; }

        /// <summary>
        /// Nome della colonna con i valori dei parametri
        /// </summary>
        public string ParValueColumn { get; set; }

        /// <summary>
        /// Nome della colonna con gli ID dei tenant
        /// </summary>
        public string ParTenantIdColumn { get; set; }
    }
}
