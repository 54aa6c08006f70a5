// Stands in for the maker's SLib library (not served by any registry): the logger the project's files call; it writes to the trace.
using System;
using System.Diagnostics;
using System.Reflection;

namespace SLib.Logger
{
	public interface ILogWrapper
	{
		bool IsInfoEnabled { get; }
		void Debug(object message);
		void DebugFormat(string format, params object[] args);
		void Info(object message);
		void Warn(object message, Exception exception = null);
		void Error(object message, Exception exception = null);
		void Fatal(object message, Exception exception = null);
		void LogTypeLoadException(string context, ReflectionTypeLoadException exception);
	}

	public static class LogWrapperManager
	{
		public static ILogWrapper GetLogWrapper(Type type, string loggerName = null)
		{
			return new TraceLogWrapper(type);
		}

		private sealed class TraceLogWrapper : ILogWrapper
		{
			private readonly string m_Name;

			public TraceLogWrapper(Type type)
			{
				m_Name = type == null ? string.Empty : type.FullName;
			}

			public bool IsInfoEnabled => true;

			public void Debug(object message) => Write("DEBUG", message, null);
			public void DebugFormat(string format, params object[] args) => Write("DEBUG", string.Format(format, args), null);
			public void Info(object message) => Write("INFO", message, null);
			public void Warn(object message, Exception exception = null) => Write("WARN", message, exception);
			public void Error(object message, Exception exception = null) => Write("ERROR", message, exception);
			public void Fatal(object message, Exception exception = null) => Write("FATAL", message, exception);

			public void LogTypeLoadException(string context, ReflectionTypeLoadException exception)
			{
				Write("ERROR", context, exception);
				foreach (Exception loaderException in exception.LoaderExceptions)
					Write("ERROR", context, loaderException);
			}

			private void Write(string level, object message, Exception exception)
			{
				Trace.WriteLine(string.Format("{0} {1}: {2}{3}", level, m_Name, message, exception == null ? string.Empty : " " + exception));
			}
		}
	}
}
