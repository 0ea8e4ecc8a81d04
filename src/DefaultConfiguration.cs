/*
 * Supplies logging defaults: the log file rollover size in bytes, a fallback log folder, and the
 * event log source, log name, event ID and category.
 */
namespace HandlerException
{
    public static class DefaultConfiguration
    {
        public static long  MAX_LOG_FILE_SIZE = 2048000;
        public static string DEFAULT_RUTA_LOG = @"C:\tmpLog\";
        public static short CATEGORY_EVENTLOG_STOREANDFORWARD = 100;
        public static int   EVENTID_EVENTLOG_STOREANDFORWARD = 1000;
        public static string SOURCE_EVENTLOG = "Syvirix.StoreAndForward";
        public static string EVENT_LOG_NAME = "Syvirix.StoreAndForwardLog";
    }
}
