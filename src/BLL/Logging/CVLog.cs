/*
 * Provides static logging entry points that forward each message, tagged with the type of the code
 * that called them, to an ICVLog implementation. GetDnnLogger picks that implementation and keeps
 * it in the DotNetNuke data cache. It chooses NativeDnnLogger when its DNN logger type can be
 * found and EmptyLogger otherwise. The caller's type comes from walking the current stack past
 * this class and the DNN Exceptions class, so it is worked out afresh on every call.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using DotNetNuke.Common.Utilities;
using System.Web.Compilation;
using EventPlannerModule.BLL.Logging.Impl;
using DotNetNuke.Services.Exceptions;

namespace EventPlannerModule.BLL.Logging
{
	public class CVLog
	{
		/// <summary>
		/// Always returns a logger. A cache miss builds and stores one, then reads it back from the
		/// cache. Any exception during this is logged through DNN, and the check at the end then
		/// supplies an uncached EmptyLogger.
		/// </summary>
		private static ICVLog GetDnnLogger()
		{
			ICVLog logger = null;

			try
			{
				logger = DataCache.GetCache<ICVLog>("ndaEvents_logger");

				if (logger == null)
				{
					Type nativeDnnLogger = NativeDnnLogger.GetDnnLogger();

					if (nativeDnnLogger != null)
					{
						DataCache.SetCache("ndaEvents_logger", new NativeDnnLogger());
					}
					else
					{
						DataCache.SetCache("ndaEvents_logger", new EmptyLogger());
					}

					logger = DataCache.GetCache<ICVLog>("ndaEvents_logger");
				}
			}
			catch (Exception ex)
			{
				Exceptions.LogException(ex);
			}

			if (logger == null) logger = new EmptyLogger();

			return logger;
		}

		/// <summary>
		/// Frames run from the innermost outwards. For CVLog.Error(ex) called from a page, frames 0
		/// to 2 are this getter, CallingType and Error, all in CVLog, so the loop stops at frame 3,
		/// the page's method.
		/// </summary>
		private static StackFrame CallingFrame
		{
			get
			{
				StackFrame stackframe = null;
				StackFrame[] stackframeList = new StackTrace().GetFrames();
				int currentFrame = 0;
				if ((stackframeList != null))
				{
					Type callingtype = stackframeList[currentFrame].GetMethod().ReflectedType;

					// BuildManager.GetType is told not to throw, so the DNN Exceptions type is
					// looked up by name at run time. Frames belonging to it are skipped as well as
					// CVLog's own, so a call routed through it still reports the code further out.
					while (callingtype == BuildManager.GetType("DotNetNuke.Services.Exceptions.Exceptions", false) | callingtype == typeof(CVLog))
					{
						currentFrame += 1;
						callingtype = stackframeList[currentFrame].GetMethod().ReflectedType;
					}
					stackframe = stackframeList[currentFrame];
				}

				return stackframe;
			}
		}

		private static Type CallingType
		{
			get
			{
				return CallingFrame.GetMethod().DeclaringType;
			}
		}



		/// <summary>
		/// Each public method resolves the logger and the calling type on every call, then passes
		/// its arguments through unchanged to the matching ICVLog overload.
		/// </summary>
		public static void Debug(object message)
		{
			GetDnnLogger().Debug(CallingType, message);
		}

		public static void Debug(string format, params object[] args)
		{
			GetDnnLogger().Debug(CallingType, format, args);
		}

		public static void Debug(IFormatProvider provider, string format, params object[] args)
		{
			GetDnnLogger().Debug(CallingType, provider, format, args);
		}

		public static void Info(object message)
		{
			GetDnnLogger().Info(CallingType, message);
		}

		public static void Info(IFormatProvider provider, string format, params object[] args)
		{
			GetDnnLogger().Info(CallingType, provider, format, args);
		}

		public static void Info(string format, params object[] args)
		{
			GetDnnLogger().Info(CallingType, format, args);
		}

		public static void Warn(string message, Exception exception)
		{
			GetDnnLogger().Warn(CallingType, message, exception);
		}

		public static void Warn(object message)
		{
			GetDnnLogger().Warn(CallingType, message);
		}

		public static void Warn(IFormatProvider provider, string format, params object[] args)
		{
			GetDnnLogger().Warn(CallingType, provider, format, args);
		}

		public static void Warn(string format, params object[] args)
		{
			GetDnnLogger().Warn(CallingType, format, args);
		}

		public static void Error(string message, Exception exception)
		{
			GetDnnLogger().Error(CallingType, message, exception);
		}

		public static void Error(object message)
		{
			GetDnnLogger().Error(CallingType, message);
		}

		public static void Error(Exception exception)
		{
			GetDnnLogger().Error(CallingType, exception);
		}

		public static void Error(IFormatProvider provider, string format, params object[] args)
		{
			GetDnnLogger().Error(CallingType, provider, format, args);
		}

		public static void Error(string format, params object[] args)
		{
			GetDnnLogger().Error(CallingType, format, args);
		}

		public static void Fatal(string message, Exception exception)
		{
			GetDnnLogger().Fatal(CallingType, message, exception);
		}

		public static void Fatal(object message)
		{
			GetDnnLogger().Fatal(CallingType, message);
		}

		public static void Fatal(IFormatProvider provider, string format, params object[] args)
		{
			GetDnnLogger().Fatal(CallingType, provider, format, args);
		}

		public static void Fatal(string format, params object[] args)
		{
			GetDnnLogger().Fatal(CallingType, format, args);
		}
	}
}
