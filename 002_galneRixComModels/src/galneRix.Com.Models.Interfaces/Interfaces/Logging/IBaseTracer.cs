/*
 * Declares sync and async tracing of a message and optional exception, with subject defaulting to
 * "Warning" and recipient to null.
 */
using System;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Logging
{
    public interface IBaseTracer
    {
        void Trace(string message, Exception ex = null, string subject = "Warning", string to = null);
        Task TraceAsync(string message, Exception ex = null, string subject = "Warning", string to = null);
    }
}
