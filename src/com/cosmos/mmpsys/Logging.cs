/*
 * Per-type loggers built by ME share one list of appenders. Every message a logger receives, at
 * any level, is stamped with the milliseconds since ME's start time and the logger type's short
 * name, then passed to each appender in registration order. The appenders decide what to keep:
 * FileLogAppender writes entries whose level value is at least ERROR's to a file opened on first
 * use, and NetworkLogAppender sends every entry as a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using commons.logging;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A, B, C and D log at DEBUG, INFO, WARN and ERROR, and each has an overload that adds an
	/// exception.
	/// </summary>
	internal sealed class TypeLogger : LE {
		private Type type;
		/// <summary>
		/// The list object owned by ME, not a copy, so appenders added after this logger was
		/// created still receive its entries.
		/// </summary>
		private List<ILogAppender> appenders;
		private DateTime startTime;

		public TypeLogger (Type type, List<ILogAppender> appenders, DateTime startTime) {
			this.type = type;
			this.appenders = appenders;
			this.startTime = startTime;
		}

		public void A (string message) {
			log(LogLevel.DEBUG, message, null);
		}

		public void A (string message, Exception exception) {
			log(LogLevel.DEBUG, message, exception);
		}

		public void B (string message) {
			log(LogLevel.INFO, message, null);
		}

		public void B (string message, Exception exception) {
			log(LogLevel.INFO, message, exception);
		}

		public void C (string message) {
			log(LogLevel.WARN, message, null);
		}

		public void C (string message, Exception exception) {
			log(LogLevel.WARN, message, exception);
		}

		public void D (string message) {
			log(LogLevel.ERROR, message, null);
		}

		public void D (string message, Exception exception) {
			log(LogLevel.ERROR, message, exception);
		}

		/// <summary>
		/// Time is measured in milliseconds from the ME start time, not as wall-clock time.
		/// </summary>
		private void log (LogLevel level, string message, Exception exception) {
			string text = message;
			// With an exception, the text is extended by the exception's type name, message and
			// stack trace, joined by fixed separators.
			if (exception != null) {
				text = text + XOB.A(272) + exception.GetType().Name + XOB.A(4239) + exception.Message + XOB.A(272) + exception.StackTrace;
			}
			TimeSpan elapsed = DateTime.Now.Subtract(startTime);
			dispatch(new LogEntry(level, (long)elapsed.TotalMilliseconds, type.Name, text));
		}

		private void dispatch (LogEntry entry) {
			for (int i = 0; i < appenders.Count; i++) {
				appenders[i].append(entry);
			}
		}
	}

	public sealed class FileLogAppender : ILogAppender {
		private FileInfo file;
		private TextWriter writer;
		private LogLevel level;

		public FileLogAppender (FileInfo file) {
			this.file = file;
			// The threshold starts at ERROR; the minLevel setter is private.
			minLevel = LogLevel.ERROR;
		}

		private LogLevel minLevel {
			get {
				return level;
			}
			set {
				level = value;
			}
		}

		public void append (LogEntry entry) {
			if ((int)entry.level >= (int)minLevel) {
				write(entry);
			}
		}

		/// <summary>
		/// Flushes after every line so each entry reaches the file even if the writer is never
		/// closed.
		/// </summary>
		private void write (LogEntry entry) {
			openWriter();
			writer.WriteLine(entry.ToString());
			writer.Flush();
		}

		/// <summary>
		/// Opens the file in append mode once and writes a marker line with the current time, so
		/// each run's entries follow their own marker in the same file.
		/// </summary>
		private void openWriter () {
			if (writer != null) {
				return;
			}
			writer = new StreamWriter(new FileStream(file.FullName, FileMode.Append, FileAccess.Write));
			writer.WriteLine(XOB.A(4319) + DateTime.Now + XOB.A(4366));
		}
	}

	/// <summary>
	/// time holds milliseconds since ME's start time, not a clock time.
	/// </summary>
	public struct LogEntry {
		public LogLevel level;
		public long time;
		public string loggerName;
		public string message;

		public LogEntry (LogLevel level, long time, string loggerName, string message) {
			this.level = level;
			this.time = time;
			this.loggerName = loggerName;
			this.message = message;
		}

		public override string ToString () {
			return time + XOB.A(4379) + level + XOB.A(4384) + loggerName + XOB.A(267) + message;
		}
	}

	/// <summary>
	/// Caches one logger per type. The start time is fixed when the class is initialized, and all
	/// loggers measure from it.
	/// </summary>
	public static class ME {
		private static DateTime startTime = DateTime.Now;
		private static Dictionary<Type, LE> loggers = new Dictionary<Type, LE>();
		private static List<ILogAppender> appenders = new List<ILogAppender>();

		/// <summary>
		/// Repeated calls for the same type return the same logger.
		/// </summary>
		public static LE A (Type type) {
			if (!loggers.ContainsKey(type)) {
				loggers.Add(type, new TypeLogger(type, appenders, startTime));
			}
			return loggers[type];
		}

		/// <summary>
		/// Adds to the shared list that every logger, existing or future, dispatches to.
		/// </summary>
		public static void A (ILogAppender appender) {
			appenders.Add(appender);
		}
	}

	public sealed class NetworkLogAppender : ILogAppender {
		private const string LOG_MESSAGE_ID = "log";

		private SC sessionSantaBeard;

		public NetworkLogAppender (SC sessionSantaBeard) {
			this.sessionSantaBeard = sessionSantaBeard;
		}

		/// <summary>
		/// Sends every entry regardless of level: time, level name, logger name and text, in that
		/// order.
		/// </summary>
		public void append (LogEntry entry) {
			MessageChainHead msg = sessionSantaBeard.M(XOB.A(4389));
			msg.putLong(entry.time);
			msg.putString(entry.level.ToString());
			msg.putString(entry.loggerName);
			msg.putString(entry.message);
			msg.send();
		}
	}
}
