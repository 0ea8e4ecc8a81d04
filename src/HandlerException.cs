/*
 * Writes diagnostic output either to the Windows event log or to text files named by timestamp in
 * a given folder. Event log entries use the source, event ID and category from
 * DefaultConfiguration. The log file name is kept in a static field shared by all callers. It is
 * set on the first write and replaced when the file reaches the size limit.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace HandlerException
{
    public static class HandlerException
    {
        /// <summary>
        /// Holds the timestamp part of the current log file name; it stays null until the first
        /// WriteLogFile call.
        /// </summary>
        private static string LOG_FILE_NAME_ID;
        public static void WriteEventLog(EventLogEntryType Type, string Messagelog)
        {

            EventLog.WriteEntry(DefaultConfiguration.SOURCE_EVENTLOG, Messagelog, Type, DefaultConfiguration.EVENTID_EVENTLOG_STOREANDFORWARD, DefaultConfiguration.CATEGORY_EVENTLOG_STOREANDFORWARD);     
        }
        public static void WriteLogFile(string LogLine, string RutaLog,long MaxLogSize)
        {
            try
            {
                if (string.IsNullOrEmpty(LOG_FILE_NAME_ID))
                {
                    LOG_FILE_NAME_ID = DateTime.Now.ToString("dd.MM.yyyy.HH.mm.ss");
                }

                if (!Directory.Exists(RutaLog))
                {
                    Directory.CreateDirectory(RutaLog);
                }

                // The path is RutaLog, a backslash, the day.month.year.hour.minute.second stamp,
                // then .txt.
                string logFile = RutaLog + @"\" + LOG_FILE_NAME_ID + ".txt";

                if (!File.Exists(logFile))
                {
                    using(StreamWriter sw = new StreamWriter(logFile))
                    {
                        // WriteLine adds its own line break after the appended "\r\n", so each
                        // entry is followed by a blank line.
                        sw.WriteLine(LogLine + "\r\n");
                    }
                    
                }
                else
                {
                    FileInfo logFileInfo = new FileInfo(logFile);
                    // Size is checked before writing, so a file can grow one entry past
                    // MaxLogSize. With the default 2048000, once a file holds 2048000 bytes or
                    // more, the next line goes to a newly stamped file, which then becomes the
                    // current one.
                    if (logFileInfo.Length >= MaxLogSize)
                    {
                        string logNewFileName = System.DateTime.Now.ToString("dd.MM.yyyy.HH.mm.ss");
                        using(StreamWriter sw = new StreamWriter(RutaLog + @"\" + logNewFileName + ".txt", true))
                        {
                            sw.WriteLine(LogLine + "\r\n");
                        }
                        LOG_FILE_NAME_ID = logNewFileName;
                    }
                    else
                    {
                        using(StreamWriter sw = new StreamWriter(logFile, true))
                        {
                            sw.WriteLine(LogLine + "\r\n");
                        }
                       
                    }
                }                
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void PreserveStackTrace(Exception exception) { new StackTrace(exception, true); }
    }
}
