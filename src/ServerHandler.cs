/*
 * Turns a server-side exception into a SOAP fault whose detail element describes the whole
 * exception chain. GetWsException creates the detail element and calls CreateInnerExceptionNode.
 * That method appends type, message, optional source and optional stackTrace children, then
 * recurses into an innerException child for each nested exception. The layout matches what
 * ClientHandler reads back.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml;

namespace HandlerException
{
    public class ServerHandler
    {
        //creando la excepcion
            private static void CreateInnerExceptionNode(XmlDocument doc, Exception ex, XmlNode node) {
                XmlNode typeNode = doc.CreateNode(XmlNodeType.Element, "type", SoapException.DetailElementName.Namespace);
                // Type.ToString gives the full type name with no assembly, so the reading side can
                // resolve only types that load without an assembly qualifier.
                typeNode.InnerText = ex.GetType().ToString();
                node.AppendChild(typeNode);

                XmlNode messageNode = doc.CreateNode(XmlNodeType.Element, "message", SoapException.DetailElementName.Namespace);
                messageNode.InnerText = ex.Message;
                node.AppendChild(messageNode);

                if (!string.IsNullOrEmpty(ex.Source))
                {
                    XmlNode sourceNode = doc.CreateNode(XmlNodeType.Element, "source", SoapException.DetailElementName.Namespace);
                    sourceNode.InnerText = ex.Source;
                    node.AppendChild(sourceNode);
                }

                //Enviando el StackTrace como parte de la excepción.
                if (!string.IsNullOrEmpty(ex.StackTrace))
                {
                    XmlNode stackNode = doc.CreateNode(XmlNodeType.Element, "stackTrace", SoapException.DetailElementName.Namespace);
                    stackNode.InnerText = ex.StackTrace;
                    node.AppendChild(stackNode);
                }

                //add node for the inner exception
                if (ex.InnerException != null)
                {
                    XmlNode innerExceptionNode = doc.CreateNode(XmlNodeType.Element, "innerException", SoapException.DetailElementName.Namespace);
                    node.AppendChild(innerExceptionNode);
                    // Each recursion level nests one element deeper, so a chain of three
                    // exceptions yields two nested innerException elements.
                    ServerHandler.CreateInnerExceptionNode(doc, ex.InnerException, innerExceptionNode);
                }
            }

            // Method for exception handling
            public static SoapException GetWsException(Exception ex)
            {
                return GetWsException(ex, "");
            }

            public static SoapException GetWsException(Exception ex, string url)
            {
                XmlDocument doc = new XmlDocument();

                XmlNode detailNode = doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
                ServerHandler.CreateInnerExceptionNode(doc, ex, detailNode);

                // The fault always carries the client fault code. url becomes the actor and is
                // empty when the one-argument overload is used.
                return new SoapException(ex.Message, SoapException.ClientFaultCode, url, detailNode);
            }
    }
}
