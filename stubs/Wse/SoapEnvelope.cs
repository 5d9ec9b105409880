// Stand-in for WSE 3.0 (Microsoft.Web.Services3, outside code): SoapEnvelope, SoapFilter and
// SoapFilterResult, only the members the program uses.
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Web.Services3
{
    /// <summary>
    /// A SOAP 1.1 envelope; the body holds one element serialized with XmlSerializer.
    /// </summary>
    public class SoapEnvelope : XmlDocument
    {
        public const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";

        public SoapEnvelope()
        {
            LoadXml("<soap:Envelope xmlns:soap=\"" + Soap11 + "\"><soap:Body/></soap:Envelope>");
        }

        public XmlElement Body
        {
            get { return DocumentElement["Body", Soap11]; }
        }

        public void SetBodyObject(object obj)
        {
            StringWriter sw = new StringWriter();
            new XmlSerializer(obj.GetType()).Serialize(sw, obj);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sw.ToString());
            Body.RemoveAll();
            Body.AppendChild(ImportNode(doc.DocumentElement, true));
        }

        /// <summary>
        /// Reads the body's first element back as an object of the given type (null if the body is empty).
        /// </summary>
        public object GetBodyObject(Type type)
        {
            foreach (XmlNode node in Body.ChildNodes)
            {
                if (node is XmlElement)
                {
                    return new XmlSerializer(type).Deserialize(new XmlNodeReader(node));
                }
            }
            return null;
        }
    }

    public enum SoapFilterResult
    {
        Continue,
    }

    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }
}
