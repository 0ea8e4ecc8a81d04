/*
 * Checks both logging outputs. WriteLogFile with a size limit of 1 must spread lines over several
 * files without losing any line or rewriting a full file. WriteEventLog must record the entry
 * under the configured source, event id, category and entry type.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace HandlerException.Tests
{
    public class LogTests
    {
        private static string NewFolder()
        {
            // A unique path under the temp folder that is not created here, so the first
            // WriteLogFile call has to create it.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        }

        private static string ReadAll(string[] files)
        {
            // Files are joined in path order, so the same set of files reads back identically
            // before and after a new one appears.
            return string.Concat(files.OrderBy(f => f).Select(File.ReadAllText));
        }

        [Fact]
        public void WriteLogFileKeepsEveryLineAndRotatesToANewFile()
        {
            string folder = NewFolder();

            foreach (string line in new[] { "uno", "dos", "tres" })
            {
                // With a limit of 1 each file is full after its first line, yet all three lines
                // must still be found.
                HandlerException.WriteLogFile(line, folder, 1);
            }
            string[] before = Directory.GetFiles(folder);
            string written = ReadAll(before);
            Assert.Contains("uno", written);
            Assert.Contains("dos", written);
            Assert.Contains("tres", written);

            // Once the clock is in another second, the full file is left as it is.
            Thread.Sleep(1100);
            HandlerException.WriteLogFile("cuatro", folder, 1);

            string newFile = Directory.GetFiles(folder).Except(before).Single();
            Assert.Equal("cuatro", File.ReadAllText(newFile).Trim());
            // The earlier files are unchanged, so the new line went to a fresh file and nothing
            // was appended to or cut from a full one.
            Assert.Equal(written, ReadAll(before));
        }

        [Fact]
        public void WriteEventLogWritesUnderTheConfiguredSource()
        {
            // Points Mono's event log at a fresh local folder, so the entry is written there.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + NewFolder());

            HandlerException.WriteEventLog(EventLogEntryType.Warning, Message.INFO_TRANSFERENCIA_COMPLETA);

            string logName = EventLog.LogNameFromSourceName(DefaultConfiguration.SOURCE_EVENTLOG, ".");
            // Reads back the newest entry of the log that owns the configured source.
            EventLogEntry entry = new EventLog(logName).Entries.Cast<EventLogEntry>().Last();
            Assert.Equal(DefaultConfiguration.SOURCE_EVENTLOG, entry.Source);
            Assert.Equal(Message.INFO_TRANSFERENCIA_COMPLETA, entry.Message);
            Assert.Equal(DefaultConfiguration.EVENTID_EVENTLOG_STOREANDFORWARD, (int)entry.InstanceId);
            Assert.Equal(DefaultConfiguration.CATEGORY_EVENTLOG_STOREANDFORWARD, entry.CategoryNumber);
            Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
        }
    }
}
