/*
 * Two behaviours are checked through direct calls. A file appender added to ME must write error
 * entries, with the exception's type and level, while dropping debug entries. Handlers registered
 * on UD under one key must survive a throwing neighbour, and a removed handler must stop being
 * called.
 */
using System;
using System.IO;
using A;
using com.cosmos.mmpsys;
using Xunit;

namespace Tests
{
	public class LoggingTests
	{
		private sealed class Args : WD
		{
			public Args(string id) : base(id) { }
		}

		private static string ReadShared(string path)
		{
			// FileShare.ReadWrite lets the read succeed even if the appender still holds the file
			// open for writing.
			using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (StreamReader reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}

		[Fact]
		public void ErrorLogKeepsErrorsAndDropsDebug()
		{
			// As Main.InitLogging joins them: a file appender added to ME, loggers from ME.A(Type).
			string path = Path.Combine(Path.GetTempPath(), "errorlog-" + Guid.NewGuid() + ".txt");
			Assert.False(File.Exists(path));
			ME.A(new FileLogAppender(new FileInfo(path)));
			LE log = ME.A(typeof(LoggingTests));

			log.A("debug-entry");
			// The debug entry must not even create the file.
			Assert.False(File.Exists(path));
			log.D("error-entry", new InvalidOperationException("cause"));

			string text = ReadShared(path);
			Assert.Contains("error-entry", text);
			Assert.Contains("InvalidOperationException", text);
			Assert.Contains("ERROR", text);
			Assert.DoesNotContain("debug-entry", text);
		}

		[Fact]
		public void RemovedHandlerIsNotCalledAndAFailingHandlerDoesNotStopOthers()
		{
			UD events = new UD();
			int removedCalls = 0;
			int laterCalls = 0;
			EventHandler<Args> removed = (s, e) => removedCalls++;
			events.AB<Args>("a", (s, e) => { throw new InvalidOperationException("handler fails"); });
			events.AB<Args>("a", removed);
			events.AB<Args>("a", (s, e) => laterCalls++);

			events.FD(new Args("a"));
			events.BB<Args>("a", removed);
			events.FD(new Args("a"));

			// The removed handler runs on the first raise only, giving 1. The last handler runs on
			// both raises, giving 2, even though the first handler throws each time.
			Assert.Equal(1, removedCalls);
			Assert.Equal(2, laterCalls);
		}
	}
}
