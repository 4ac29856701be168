/*
 * Forwards log calls at debug, info, warn, error and fatal levels to DotNetNuke's DnnLogger type,
 * which is reached only through reflection. GetDnnLogger finds that type, keeps it in the DNN data
 * cache, and sets a static flag when it cannot be found so later calls stop searching. Each
 * logging method asks GetDnnLogger for the type and resolves its static GetClassLogger(Type) to
 * get a logger for the calling class. It then binds the level method by its exact parameter types
 * and invokes it on that logger. When the type is unavailable, every call returns without logging.
 */
using System;
using System.Reflection;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Exceptions;

namespace EventPlannerModule.BLL.Logging.Impl
{
    public class NativeDnnLogger : ICVLog
    {
        #region Private Members
        /// <summary>
        /// Set once the instrumentation assembly is found missing or the lookup throws. Because it
        /// is static, it stays set for the life of the application domain and stops every later
        /// scan of the loaded assemblies.
        /// </summary>
        private static bool dnnLog4NetNotAvaible = false;
        #endregion

        #region Internal Methods
        /// <summary>
        /// Returns the DnnLogger Type or null. A cache hit returns at once. Otherwise, unless the
        /// static flag is set, it scans the assemblies already loaded into the app domain. Only a
        /// match there leads to loading the assembly by name, fetching the type and caching it
        /// under the same key read at the start.
        /// </summary>
        internal static Type GetDnnLogger()
        {
            Type logger = null;

            try
            {
                Assembly dnnInstrumentationAssembly = null;
                logger = DataCache.GetCache<Type>("cartViper_dnnLogger");

                if (logger == null && !NativeDnnLogger.dnnLog4NetNotAvaible)
                {
                    foreach (var item in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        // The trailing comma matches only an assembly whose simple name is exactly
                        // DotNetNuke.Instrumentation, because a full name continues with a comma
                        // and version after the simple name. A longer name such as
                        // DotNetNuke.Instrumentation.Extra does not match. The loop stops at the
                        // first match.
                        if (item.FullName.StartsWith("DotNetNuke.Instrumentation,"))
                        {
                            dnnInstrumentationAssembly = Assembly.Load("DotNetNuke.Instrumentation");
                            break;
                        }
                    }

                    if (dnnInstrumentationAssembly != null )
                    {
                        logger = dnnInstrumentationAssembly.GetType("DotNetNuke.Instrumentation.DnnLogger");
                        DataCache.SetCache("cartViper_dnnLogger", logger);
                    }
                    else
                    {
                        // No matching assembly was loaded, so the flag makes later calls return
                        // null from the check above without scanning again.
                        dnnLog4NetNotAvaible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while scanning, loading or caching is written to DNN's exception log
                // and marks the logger as unavailable. The method then returns normally with
                // whatever value logger had reached, instead of throwing to the caller.
                Exceptions.LogException(ex);
                NativeDnnLogger.dnnLog4NetNotAvaible = true;
            }

            return logger;

        }
        #endregion

        #region ICVLog Members

        /// <summary>
        /// Each call runs GetDnnLogger up to three times; once the type is cached, each run is a
        /// cache lookup. GetClassLogger is a public static method taking the caller's Type, so it
        /// is invoked with a null target and returns the logger instance for that class, on which
        /// Debug(object) is bound and called.
        /// </summary>
        public void Debug(Type caller, object message)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo debug = GetDnnLogger().GetMethod("Debug", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(object) }, null);
                    debug.Invoke(objLogger, new object[] { message });

                }
            }
        }

        /// <summary>
        /// Binds DebugFormat(string, object[]). The whole args array is passed as one element of
        /// the invoke array, so it fills the object[] parameter rather than being spread over
        /// several parameters. With no extra arguments, C# supplies an empty array.
        /// </summary>
        public void Debug(Type caller, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo debugFormat = GetDnnLogger().GetMethod("DebugFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(object[]) }, null);
                    debugFormat.Invoke(objLogger, new object[] { format, args });

                }
            }
        }

        /// <summary>
        /// Same path as the overload above, but the Type[] filter selects the three-parameter
        /// DebugFormat whose first parameter is IFormatProvider, and provider is passed through in
        /// that position.
        /// </summary>
        public void Debug(Type caller, IFormatProvider provider, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo debugFormat = GetDnnLogger().GetMethod("DebugFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(IFormatProvider), typeof(string), typeof(object[]) }, null);
                    debugFormat.Invoke(objLogger, new object[] { provider, format, args });

                }
            }
        }

        /// <summary>
        /// Binds Info(object). The message is passed as is, so any object, not only a string,
        /// reaches the logger.
        /// </summary>
        public void Info(Type caller, object message)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo info = GetDnnLogger().GetMethod("Info", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(object) }, null);
                    info.Invoke(objLogger, new object[] { message });

                }
            }
        }

        public void Info(Type caller, IFormatProvider provider, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // GetMethod with this Type array matches only the overload taking
                    // IFormatProvider, string and object[], not the two-parameter InfoFormat used
                    // by the next method.
                    MethodInfo infoFormat = GetDnnLogger().GetMethod("InfoFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(IFormatProvider), typeof(string), typeof(object[]) }, null);
                    infoFormat.Invoke(objLogger, new object[] { provider, format, args });

                }
            }
        }

        public void Info(Type caller, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo infoFormat = GetDnnLogger().GetMethod("InfoFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(object[]) }, null);
                    // Two-parameter InfoFormat: the format string and the args array are handed
                    // over unchanged, with args kept as a single object[] argument.
                    infoFormat.Invoke(objLogger, new object[] { format, args });

                }
            }
        }

        /// <summary>
        /// Binds Warn(string, Exception), so the exception travels to the logger as a separate
        /// argument next to the message text.
        /// </summary>
        public void Warn(Type caller, string message, Exception exception)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo warn = GetDnnLogger().GetMethod("Warn", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(Exception) }, null);
                    warn.Invoke(objLogger, new object[] { message, exception });
                }
            }
        }

        /// <summary>
        /// The single-object Type[] filter selects the Warn overload without an exception, unlike
        /// the one bound just above.
        /// </summary>
        public void Warn(Type caller, object message)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo warn = GetDnnLogger().GetMethod("Warn", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(object) }, null);
                    warn.Invoke(objLogger, new object[] { message });
                }
            }
        }

        public void Warn(Type caller, IFormatProvider provider, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // Provider-aware WarnFormat, bound by the exact sequence IFormatProvider,
                    // string, object[]; provider, format and args keep that order in the invoke
                    // array.
                    MethodInfo warnFormat = GetDnnLogger().GetMethod("WarnFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(IFormatProvider), typeof(string), typeof(object[]) }, null);
                    warnFormat.Invoke(objLogger, new object[] { provider, format, args });
                }
            }
        }

        public void Warn(Type caller, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo warnFormat = GetDnnLogger().GetMethod("WarnFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(object[]) }, null);
                    // WarnFormat without a provider; args stays one object[] element so that it
                    // fills the params parameter of the target.
                    warnFormat.Invoke(objLogger, new object[] { format, args });
                }
            }
        }

        /// <summary>
        /// Binds Error(string, Exception) on the per-class logger and passes message and exception
        /// unchanged.
        /// </summary>
        public void Error(Type caller, string message, Exception exception)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo error = GetDnnLogger().GetMethod("Error", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(Exception) }, null);
                    error.Invoke(objLogger, new object[] { message, exception });
                }
            }
        }

        public void Error(Type caller, object message)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // The single-object filter selects the Error overload that takes only a
                    // message, distinct from the string-and-exception one bound by the overloads
                    // around it.
                    MethodInfo error = GetDnnLogger().GetMethod("Error", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(object) }, null);
                    error.Invoke(objLogger, new object[] { message });
                }
            }
        }

        /// <summary>
        /// Logs an error.
        /// </summary>
        /// <param name="caller">The class doing the logging.</param>
        /// <param name="exception">An exception to be logged.</param>
        public void Error(Type caller, Exception exception)
        {
            // The exception must not be null, because its Message is read to fill the string
            // argument. The call then reaches the same Error(string, Exception) method as the
            // first Error overload, with the exception's own text as the message.
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo error = GetDnnLogger().GetMethod("Error", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(Exception) }, null);
                    error.Invoke(objLogger, new object[] { exception.Message, exception });
                }
            }
        }

        public void Error(Type caller, IFormatProvider provider, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // Provider-aware ErrorFormat, matched on IFormatProvider, string and object[]
                    // in that order; a different parameter list would leave this lookup unmatched.
                    MethodInfo errorFormat = GetDnnLogger().GetMethod("ErrorFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(IFormatProvider), typeof(string), typeof(object[]) }, null);
                    errorFormat.Invoke(objLogger, new object[] { provider, format, args });
                }
            }
        }

        public void Error(Type caller, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // ErrorFormat without a provider; the format and args pass through as two
                    // arguments, with args kept as one array.
                    MethodInfo errorFormat = GetDnnLogger().GetMethod("ErrorFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(object[]) }, null);
                    errorFormat.Invoke(objLogger, new object[] { format, args });
                }
            }
        }

        public void Fatal(Type caller, string message, Exception exception)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // Unlike the Warn and Error overloads that take an exception, this binds
                    // Fatal(object, Exception); the string message fills the object parameter.
                    MethodInfo fatal = GetDnnLogger().GetMethod("Fatal", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(object), typeof(Exception) }, null);
                    fatal.Invoke(objLogger, new object[] { message, exception });
                }
            }
        }

        public void Fatal(Type caller, object message)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // Single-argument Fatal, selected by the object-only Type[] filter; message
                    // may be any object.
                    MethodInfo fatal = GetDnnLogger().GetMethod("Fatal", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(object) }, null);
                    fatal.Invoke(objLogger, new object[] { message });
                }
            }
        }

        public void Fatal(Type caller, IFormatProvider provider, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    // Provider-aware FatalFormat, bound by IFormatProvider, string and object[],
                    // with the three values passed in that order.
                    MethodInfo fatalFormat = GetDnnLogger().GetMethod("FatalFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(IFormatProvider), typeof(string), typeof(object[]) }, null);
                    fatalFormat.Invoke(objLogger, new object[] { provider, format, args });
                }
            }
        }

        public void Fatal(Type caller, string format, params object[] args)
        {
            if (GetDnnLogger() != null)
            {
                MethodInfo getClassLogger = GetDnnLogger().GetMethod("GetClassLogger", BindingFlags.Static | BindingFlags.Public, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(Type) }, null);
                if (getClassLogger != null)
                {
                    object objLogger = getClassLogger.Invoke(null, new object[] { caller });

                    MethodInfo fatalFormat = GetDnnLogger().GetMethod("FatalFormat", BindingFlags.Public | BindingFlags.Instance, null, System.Reflection.CallingConventions.Any, new Type[] { typeof(string), typeof(object[]) }, null);
                    // FatalFormat without a provider, the last of the forwarding methods; like the
                    // others, it does nothing when GetDnnLogger returns null or GetClassLogger is
                    // not found.
                    fatalFormat.Invoke(objLogger, new object[] { format, args });
                }
            }
        }
        #endregion
    }
}
