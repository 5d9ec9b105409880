// Stand-in for AmazonHmacAssertion from the service's WSE signing sample (outside code). The
// catalogue service stand-in checks no signature, so the policy it gives carries nothing.
using Microsoft.Web.Services3.Design;

namespace AmazonProductAdvtApi
{
    public class AmazonHmacAssertion
    {
        public AmazonHmacAssertion(string awsAccessKeyId, string awsSecretKey)
        {
        }

        public Policy Policy()
        {
            return new Policy();
        }
    }
}
