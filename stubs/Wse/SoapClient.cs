// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Messaging/.Addressing/.Design, outside code):
// SoapSender, SoapClient, EndpointReference and Policy. The request goes in process to the
// catalogue service stand-in; no network is used.
using System;
using System.Xml;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;

namespace Microsoft.Web.Services3.Addressing
{
    public class EndpointReference
    {
        public static implicit operator EndpointReference(Uri address)
        {
            return new EndpointReference();
        }
    }
}

namespace Microsoft.Web.Services3.Design
{
    public class Policy
    {
    }
}

namespace Microsoft.Web.Services3.Messaging
{
    public abstract class SoapSender
    {
        /// <summary>
        /// The in-process service needs no address, so the destination is not kept.
        /// </summary>
        public EndpointReference Destination
        {
            set { }
        }

        /// <summary>
        /// The in-process service checks no signature, so the policy has nothing to apply.
        /// </summary>
        public void SetPolicy(Policy policy)
        {
        }
    }

    public abstract class SoapClient : SoapSender
    {
        /// <summary>
        /// Wraps the request in a SOAP envelope, hands it to the catalogue service and returns the
        /// reply envelope; a SOAP fault in the reply is thrown.
        /// </summary>
        protected SoapEnvelope SendRequestResponse(string methodName, object request)
        {
            SoapEnvelope envelope = new SoapEnvelope();
            envelope.SetBodyObject(request);
            SoapEnvelope response = new SoapEnvelope();
            response.LoadXml(Stubs.Catalogue.CatalogueService.Process(envelope.OuterXml));
            XmlElement fault = response.Body["Fault", SoapEnvelope.Soap11];
            if (fault != null)
            {
                throw new InvalidOperationException(methodName + ": " + fault["faultstring"].InnerText);
            }
            return response;
        }
    }
}
