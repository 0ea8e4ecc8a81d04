/*
 * Runs an insert that always fails and shows its exception chain crossing a SOAP fault. The method
 * wraps a connection error in an ApplicationException and turns it into a SoapException whose
 * actor is URL. Main unpacks that fault, prints each level and the server stack trace, and logs
 * the outer message to a file and to the event log.
 */
using System;
using System.Diagnostics;
using System.Web.Services.Protocols;

namespace HandlerException.Example
{
    class Program
    {
        /// <summary>
        /// Sent as the actor of every fault InsertarRegistro raises.
        /// </summary>
        const string URL = "http://localhost/Servicio.asmx";

        // A web method whose failure leaves as a SOAP fault.
        static void InsertarRegistro(string registro)
        {
            try
            {
                try
                {
                    throw new InvalidOperationException(GeneralMessage.ERROR_DB_CONEXION);
                }
                catch (InvalidOperationException ex)
                {
                    // The record goes into the message and the connection error stays as the inner
                    // exception, so the fault carries two levels.
                    throw new ApplicationException(string.Format(GeneralMessage.ERROR_DB_INSERT_FORMAT, registro), ex);
                }
            }
            catch (Exception ex)
            {
                throw ServerHandler.GetWsException(ex, URL);
            }
        }

        static int Main(string[] args)
        {
            // The log folder comes only from the first argument; without it nothing runs and the
            // exit code is 1.
            if (args.Length < 1)
            {
                Console.WriteLine("Uso: HandlerException.Example <carpeta de log>");
                return 1;
            }

            try
            {
                InsertarRegistro("42");
            }
            catch (SoapException fault)
            {
                WsException wsException = ClientHandler.CatchWsException(fault);
                // Walks from the outer level inward, one line per rebuilt exception.
                for (Exception level = wsException.Exception; level != null; level = level.InnerException)
                {
                    Console.WriteLine(level.GetType() + ": " + level.Message);
                }
                Console.WriteLine("StackTrace del servidor:");
                Console.WriteLine(wsException.StackTrace);

                // Only the outer message is logged, capped by the default file size.
                HandlerException.WriteLogFile(wsException.Exception.Message, args[0], DefaultConfiguration.MAX_LOG_FILE_SIZE);
                HandlerException.WriteEventLog(EventLogEntryType.Error, wsException.Exception.Message);
            }
            return 0;
        }
    }
}
