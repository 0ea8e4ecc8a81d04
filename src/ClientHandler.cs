/*
 * Rebuilds exceptions on the client from a SOAP fault whose detail element holds type, message,
 * source, stackTrace and nested innerException children. Each public method parses the fault's
 * Detail XML into a fresh document and takes its first child as the root. It then hands that root
 * to GetException, which walks the innerException chain recursively. CatchException returns the
 * rebuilt chain directly. CatchSoapException and CatchWsException also read the root's stackTrace
 * text and return it with the chain, as the message of a wrapping Exception or inside a
 * WsException.
 */
using System;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml;

namespace HandlerException
{
    public class ClientHandler
    {
        //recuperando la excepcion
        public static Exception CatchException(SoapException ex) 
        { 
            XmlDocument doc = new System.Xml.XmlDocument(); 
            // A null resolver stops the parser from fetching any external DTD or entity that the
            // detail XML refers to.
            doc.XmlResolver = null;
            doc.InnerXml = ex.Detail.OuterXml; 
            XmlNode node = doc.ChildNodes[0]; 
            return GetException(node); 
        }

        public static Exception CatchSoapException(SoapException ex)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.InnerXml = ex.Detail.OuterXml;
            XmlNode node = doc.ChildNodes[0];
            XmlNode stackNode = node.SelectSingleNode(@"stackTrace");
            // Only the outermost stackTrace is read. When it is absent the message is empty, and
            // the rebuilt chain becomes the inner exception.
            return new Exception(stackNode != null ? stackNode.InnerText : "", GetException(node)); 
        }

        public static WsException CatchWsException(SoapException ex)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.InnerXml = ex.Detail.OuterXml;
            XmlNode node = doc.ChildNodes[0];
            XmlNode stackNode = node.SelectSingleNode(@"stackTrace");
            return new WsException(stackNode != null ? stackNode.InnerText : "", GetException(node)); 
        }


        private static Exception GetException(XmlNode node)
        {
            Exception exception = null;
            XmlNode innerNode = node.SelectSingleNode(@"innerException");
            XmlNode messageNode = node.SelectSingleNode(@"message");

            //Create innerexception
            Type[] types = new Type[] { typeof(string) };
            // The arguments start as just the message, to match a (string) constructor. The branch
            // below widens both the signature and the arguments to (string, Exception) when a
            // nested exception exists.
            object[] param = new object[] { messageNode.InnerText };


            //if innerexception exists
            if (innerNode != null)
            {
                // Recursion builds the innermost exception first, so each level can pass its
                // finished child to its own constructor. For example, an ArgumentException entry
                // with one nested entry becomes new ArgumentException(message, inner).
                Exception innerException = GetException(innerNode);
                types = new Type[2];
                types[0] = typeof(string);
                types[1] = typeof(Exception);
                param = new object[2];
                param[0] = messageNode.InnerText;
                param[1] = innerException;
            }

            try { 
                // The type name carries no assembly, so Type.GetType finds only types in mscorlib
                // or this assembly. An unknown type, one that is not an exception, or one lacking
                // the needed constructor, falls back to System.Exception with the same arguments.
                Type eType = System.Type.GetType(node.SelectSingleNode(@"type").InnerText);
                if (!typeof(Exception).IsAssignableFrom(eType))
                {
                    eType = typeof(Exception);
                }
                ConstructorInfo ctor = eType.GetConstructor(types);
                exception = (Exception)ctor.Invoke(param);
            }
            catch (Exception)
            {
                Type eType = System.Type.GetType(@"System.Exception");
                ConstructorInfo ctor = eType.GetConstructor(types);
                exception = (Exception)ctor.Invoke(param);
            }

            XmlNode sourceNode = node.SelectSingleNode(@"source");
            if (sourceNode != null)
            {
                // Source is set after construction because the constructors used take only a
                // message and an inner exception; the stack trace is not restored on rebuilt
                // exceptions.
                exception.Source = sourceNode.InnerText;
            }
            return exception;
        }
    }
}
