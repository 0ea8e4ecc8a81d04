/*
 * Tests the round trip of an exception through a SOAP fault. ServerHandler.GetWsException packs
 * the chain into the fault detail as nested type, message, source and stackTrace elements. The
 * ClientHandler methods rebuild it in three forms: a bare exception chain, a chain wrapped under
 * an exception whose message is the server stack trace, or a WsException holding both. The last
 * test checks that types outside mscorlib and types that are not exceptions come back as plain
 * Exception.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml;
using Xunit;

namespace HandlerException.Tests
{
    public class SoapFaultTests
    {
        // A server method that fails with an inner exception, thrown for real so that each level
        // carries a stack trace and a Source.
        private static Exception ThrownChain()
        {
            try
            {
                try
                {
                    throw new ArgumentException("Registro invalido");
                }
                catch (ArgumentException inner)
                {
                    throw new InvalidOperationException(GeneralMessage.ERROR_DB_INSERT, inner);
                }
            }
            catch (InvalidOperationException ex)
            {
                return ex;
            }
        }

        private static void AssertSameChain(Exception expected, Exception actual)
        {
            // Walks both chains together; after expected ends, actual must end too, so an extra
            // rebuilt level fails the Assert.Null below.
            for (; expected != null; expected = expected.InnerException, actual = actual.InnerException)
            {
                Assert.Equal(expected.GetType(), actual.GetType());
                Assert.Equal(expected.Message, actual.Message);
                Assert.Equal(expected.Source, actual.Source);
            }
            Assert.Null(actual);
        }

        [Fact]
        public void GetWsExceptionPacksTheChainIntoTheDetail()
        {
            Exception ex = ThrownChain();

            SoapException fault = ServerHandler.GetWsException(ex, "http://localhost/Servicio.asmx");

            Assert.Equal("http://localhost/Servicio.asmx", fault.Actor);
            // Without a URL the actor is the empty string.
            Assert.Equal("", ServerHandler.GetWsException(ex).Actor);
            Assert.Equal(SoapException.ClientFaultCode, fault.Code);
            XmlNode detail = fault.Detail;
            // The outer level sits directly under the detail, and each inner level is nested in an
            // innerException element with the same children.
            Assert.Equal("System.InvalidOperationException", detail["type"].InnerText);
            Assert.Equal(ex.Message, detail["message"].InnerText);
            Assert.Equal(ex.Source, detail["source"].InnerText);
            Assert.Equal(ex.StackTrace, detail["stackTrace"].InnerText);
            Assert.Equal("System.ArgumentException", detail["innerException"]["type"].InnerText);
            Assert.Equal("Registro invalido", detail["innerException"]["message"].InnerText);
        }

        [Fact]
        public void CatchExceptionRebuildsTheChain()
        {
            Exception ex = ThrownChain();

            // The chain must match level by level in type, message and source.
            AssertSameChain(ex, ClientHandler.CatchException(ServerHandler.GetWsException(ex)));
        }

        [Fact]
        public void CatchSoapExceptionCarriesTheServerStackTraceAsItsMessage()
        {
            Exception ex = ThrownChain();

            Exception caught = ClientHandler.CatchSoapException(ServerHandler.GetWsException(ex));

            // The server stack trace becomes the message, and the rebuilt chain hangs beneath it
            // as the inner exception.
            Assert.Equal(ex.StackTrace, caught.Message);
            AssertSameChain(ex, caught.InnerException);

            // An exception that was never thrown has no stack trace to send.
            Exception notThrown = new Exception(Message.ERROR_READ_FILE);
            caught = ClientHandler.CatchSoapException(ServerHandler.GetWsException(notThrown));
            // The StackTrace of an exception that was never thrown is null, and it comes back as
            // an empty message.
            Assert.Equal("", caught.Message);
            Assert.Equal(notThrown.Message, caught.InnerException.Message);
        }

        [Fact]
        public void CatchWsExceptionHoldsTheServerStackTraceAndTheChain()
        {
            Exception ex = ThrownChain();

            WsException caught = ClientHandler.CatchWsException(ServerHandler.GetWsException(ex));

            // The stack trace is kept apart from the chain instead of being folded into a message.
            Assert.Equal(ex.StackTrace, caught.StackTrace);
            AssertSameChain(ex, caught.Exception);
        }

        [Fact]
        public void TypeOutsideMscorlibComesBackAsException()
        {
            Exception ex;
            try
            {
                throw new XmlException("Documento mal formado");
            }
            catch (XmlException thrown)
            {
                ex = thrown;
            }

            Exception rebuilt = ClientHandler.CatchException(ServerHandler.GetWsException(ex));

            // XmlException lives outside mscorlib, so only its message survives, on a plain
            // Exception.
            Assert.Equal(typeof(Exception), rebuilt.GetType());
            Assert.Equal(ex.Message, rebuilt.Message);

            // A type that is not an exception is never built from the detail.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
            XmlDocument doc = new XmlDocument();
            // Names StreamWriter with a temp file path as the message; building that type from the
            // message would create the file, which the final assert rules out.
            doc.LoadXml("<detail><type>System.IO.StreamWriter</type><message>" + path + "</message></detail>");
            rebuilt = ClientHandler.CatchException(new SoapException("", SoapException.ClientFaultCode, "", doc.DocumentElement));
            Assert.Equal(typeof(Exception), rebuilt.GetType());
            Assert.False(System.IO.File.Exists(path));
        }
    }
}
