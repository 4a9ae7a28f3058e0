/*
 * Extends IBaseTracer with a synchronous Log taking a message and optional exception.
 */
using System;

namespace galneRix.Com.Models.Interfaces.Logging
{
    public interface ITracer : IBaseTracer
    {
        void Log(string message, Exception ex = null);
    }
}
