/*
 * A SOAP input filter whose ProcessMessage leaves every envelope untouched and returns Continue,
 * so messages pass straight through.
 */
using Microsoft.Web.Services3;
using System.Security.Cryptography;

namespace AmazonProductAdvtApi
{
    class ClientInputFilter  : SoapFilter
    {
        #region  -=-= Implement SoapInputFilter Methods =-=-
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            return SoapFilterResult.Continue;
        }
        #endregion
    }
}
