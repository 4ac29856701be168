/*
 * Logging contract with five levels, Debug, Info, Warn, Error and Fatal, where every method takes
 * the calling type first so each entry can be tagged with its source.
 */
using System;

namespace EventPlannerModule.BLL.Logging
{
    /// <summary>
    /// Interface for logging class.
    /// </summary>
    public interface ICVLog
    {
        /// <summary>
        /// Each level offers overloads for a plain object and for a format string with arguments,
        /// with or without a format provider.
        /// </summary>
        void Debug(Type caller, object message);
        void Debug(Type caller, string format, params object[] args);
        void Debug(Type caller, IFormatProvider provider, string format, params object[] args);

        void Info(Type caller, object message);
        void Info(Type caller, IFormatProvider provider, string format, params object[] args);
        void Info(Type caller, string format, params object[] args);

        /// <summary>
        /// Warn, Error and Fatal also accept a message together with an exception.
        /// </summary>
        void Warn(Type caller, string message, Exception exception);
        void Warn(Type caller, object message);
        void Warn(Type caller, IFormatProvider provider, string format, params object[] args);
        void Warn(Type caller, string format, params object[] args);

        void Error(Type caller, string message, Exception exception);
        void Error(Type caller, object message);
        /// <summary>
        /// Error is the only level with an overload that takes an exception alone.
        /// </summary>
        void Error(Type caller, Exception exception);
        void Error(Type caller, IFormatProvider provider, string format, params object[] args);
        void Error(Type caller, string format, params object[] args);

        void Fatal(Type caller, string message, Exception exception);
        void Fatal(Type caller, object message);
        void Fatal(Type caller, IFormatProvider provider, string format, params object[] args);
        void Fatal(Type caller, string format, params object[] args);
    }
}
