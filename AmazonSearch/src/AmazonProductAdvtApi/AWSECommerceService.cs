// The client of the ECS 2009-03-31 web service (WseWsdl3 /type:soapClient output, cut down to the
// operations the program calls). Each operation sends its request wrapper through the SoapClient
// and reads the typed response back from the reply's body.
using Microsoft.Web.Services3.Messaging;

namespace AmazonProductAdvtApi
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    public class AWSECommerceService : SoapClient
    {
        public const string NS = "http://webservices.amazon.com/AWSECommerceService/2009-03-31";

        public ItemSearchResponse ItemSearch(ItemSearch ItemSearch)
        {
            return (ItemSearchResponse)SendRequestResponse("ItemSearch", ItemSearch).GetBodyObject(typeof(ItemSearchResponse));
        }

        public ItemLookupResponse ItemLookup(ItemLookup ItemLookup)
        {
            return (ItemLookupResponse)SendRequestResponse("ItemLookup", ItemLookup).GetBodyObject(typeof(ItemLookupResponse));
        }

        public BrowseNodeLookupResponse BrowseNodeLookup(BrowseNodeLookup BrowseNodeLookup)
        {
            return (BrowseNodeLookupResponse)SendRequestResponse("BrowseNodeLookup", BrowseNodeLookup).GetBodyObject(typeof(BrowseNodeLookupResponse));
        }

        public SimilarityLookupResponse SimilarityLookup(SimilarityLookup SimilarityLookup)
        {
            return (SimilarityLookupResponse)SendRequestResponse("SimilarityLookup", SimilarityLookup).GetBodyObject(typeof(SimilarityLookupResponse));
        }

        public ListLookupResponse ListLookup(ListLookup ListLookup)
        {
            return (ListLookupResponse)SendRequestResponse("ListLookup", ListLookup).GetBodyObject(typeof(ListLookupResponse));
        }

        public SellerLookupResponse SellerLookup(SellerLookup SellerLookup)
        {
            return (SellerLookupResponse)SendRequestResponse("SellerLookup", SellerLookup).GetBodyObject(typeof(SellerLookupResponse));
        }

        public CartCreateResponse CartCreate(CartCreate CartCreate)
        {
            return (CartCreateResponse)SendRequestResponse("CartCreate", CartCreate).GetBodyObject(typeof(CartCreateResponse));
        }

        public CartAddResponse CartAdd(CartAdd CartAdd)
        {
            return (CartAddResponse)SendRequestResponse("CartAdd", CartAdd).GetBodyObject(typeof(CartAddResponse));
        }

        public CartModifyResponse CartModify(CartModify CartModify)
        {
            return (CartModifyResponse)SendRequestResponse("CartModify", CartModify).GetBodyObject(typeof(CartModifyResponse));
        }
    }
}
