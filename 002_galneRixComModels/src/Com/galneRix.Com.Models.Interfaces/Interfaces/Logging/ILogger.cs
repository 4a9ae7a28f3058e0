using System;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.Interfaces.Logging
{
    public interface ILogger
    {
        /// <summary>
        /// Metodo per registrare un messaggio e/o (se disponibile) l'eccezione non gestita sul database
        /// </summary>
        /// <param name="applicationType">Applicazione che sta eseguendo il metodo che genera il log</param>
        /// <param name="methodName">Metodo che sta generando le informazioni di log</param>
        /// <param name="logLevelType">Livello del log</param>
        /// <param name="message">Messaggio</param>
        /// <param name="jsonParameters">Parametri di chiamata al metodo (JSON)</param>
        /// <param name="startDate">Data inizio esecuzione</param>
        /// <param name="endDate">Data fine esecuzione</param>
        void WriteLog(ApplicationType applicationType, string methodName, LogLevelType logLevelType, string message, string jsonParameters, DateTime startDate, DateTime? endDate = null);

        /// <summary>
        /// Metodo per registrare un messaggio e/o (se disponibile) l'eccezione non gestita sul database (async)
        /// </summary>
        /// <param name="applicationType">Applicazione che sta eseguendo il metodo che genera il log</param>
        /// <param name="methodName">Metodo che sta generando le informazioni di log</param>
        /// <param name="logLevelType">Livello del log</param>
        /// <param name="message">Messaggio</param>
        /// <param name="jsonParameters">Parametri di chiamata al metodo (JSON)</param>
        /// <param name="startDate">Data inizio esecuzione</param>
        /// <param name="endDate">Data fine esecuzione</param>
        Task WriteLogAsync(ApplicationType applicationType, string methodName, LogLevelType logLevelType, string message, string jsonParameters, DateTime startDate, DateTime? endDate = null);

        /// <summary>
        /// Metodo per registrare un messaggio e/o (se disponibile) l'eccezione non gestita sul database
        /// </summary>
        /// <param name="message">Messaggio</param>
        /// <param name="ex">Eccezione</param>
        void WriteLog(string message = null, Exception ex = null);
    }
}
