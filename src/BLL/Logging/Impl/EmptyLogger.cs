/*
 * Implements ICVLog with methods that do nothing, so logging calls made through it are discarded.
 * CVLog falls back to it when the native DNN logger type is not found, and when building or
 * caching a logger fails.
 */
using System;

namespace EventPlannerModule.BLL.Logging.Impl
{
	/// <summary>
	/// Every member has an empty body and ignores all of its arguments, so this class can stand in
	/// for any ICVLog without side effects.
	/// </summary>
	public class EmptyLogger : ICVLog
	{
		public void Debug(Type caller, object message)
		{

		}

		public void Debug(Type caller, string format, params object[] args)
		{

		}

		public void Debug(Type caller, IFormatProvider provider, string format, params object[] args)
		{

		}

		public void Info(Type caller, object message)
		{

		}

		public void Info(Type caller, IFormatProvider provider, string format, params object[] args)
		{

		}

		public void Info(Type caller, string format, params object[] args)
		{

		}

		public void Warn(Type caller, string message, Exception exception)
		{

		}

		public void Warn(Type caller, object message)
		{

		}

		public void Warn(Type caller, IFormatProvider provider, string format, params object[] args)
		{

		}

		public void Warn(Type caller, string format, params object[] args)
		{

		}

		public void Error(Type caller, string message, Exception exception)
		{

		}

		public void Error(Type caller, object message)
		{

		}

		public void Error(Type caller, Exception exception)
		{

		}

		public void Error(Type caller, IFormatProvider provider, string format, params object[] args)
		{

		}

		public void Error(Type caller, string format, params object[] args)
		{

		}

		public void Fatal(Type caller, string message, Exception exception)
		{

		}

		public void Fatal(Type caller, object message)
		{

		}

		public void Fatal(Type caller, IFormatProvider provider, string format, params object[] args)
		{

		}

		public void Fatal(Type caller, string format, params object[] args)
		{

		}
	}
}
