// The request wrappers, requests, responses and enums of the operations the program calls (ECS
// 2009-03-31, WseWsdl3 output cut down to the members used), and the response types that
// MultiOperationResponse only names.
using System.Xml.Serialization;

namespace AmazonProductAdvtApi
{
    /// <summary>
    /// Root of an ItemSearch call, written as &lt;ItemSearch&gt; in the service namespace with the
    /// id and tag once; the other wrappers below share this shape.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class ItemSearch
    {
        public string SubscriptionId;
        public string AssociateTag;
        /// <summary>
        /// Each request is a separate sibling &lt;Request&gt; element, so one call can carry
        /// several.
        /// </summary>
        [XmlElement] public ItemSearchRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class ItemLookup
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public ItemLookupRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class BrowseNodeLookup
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public BrowseNodeLookupRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class SimilarityLookup
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public SimilarityLookupRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class ListLookup
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public ListLookupRequest[] Request;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class ItemSearchRequest
    {
        /// <summary>
        /// All strings: paging, counts and prices such as ItemPage, Count and MinimumPrice are
        /// formatted by the caller, and any left null are not sent.
        /// </summary>
        public string Actor, Artist, Author, Brand, BrowseNode, Composer, Conductor, Count, Cuisine,
            Director, FutureLaunchDate, ISPUPostalCode, ItemPage, Keywords, Manufacturer, MaximumPrice,
            MerchantId, MinimumPrice, MusicLabel, Neighborhood, Orchestra, PostalCode, Power, Publisher,
            ReleaseDate, ReviewSort, SearchIndex, Sort, State, TextStream, Title;
        /// <summary>
        /// Each group becomes its own &lt;ResponseGroup&gt; element.
        /// </summary>
        [XmlElement] public string[] ResponseGroup;
        [XmlElement] public AudienceRating[] AudienceRating;
        public ItemSearchRequestAvailability Availability;
        /// <summary>
        /// An enum always holds a value, so XmlSerializer writes Availability only when this flag
        /// is true; leaving it false omits the element.
        /// </summary>
        [XmlIgnore] public bool AvailabilitySpecified;
        public Condition Condition;
        /// <summary>
        /// Example: Condition = Used with ConditionSpecified false sends no Condition element;
        /// setting the flag true sends &lt;Condition&gt;Used&lt;/Condition&gt;.
        /// </summary>
        [XmlIgnore] public bool ConditionSpecified;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class ItemLookupRequest
    {
        public Condition Condition;
        [XmlIgnore] public bool ConditionSpecified;
        public DeliveryMethod DeliveryMethod;
        [XmlIgnore] public bool DeliveryMethodSpecified;
        /// <summary>
        /// IdType defaults to ASIN, the first member, but is sent only when IdTypeSpecified is
        /// true.
        /// </summary>
        public ItemLookupRequestIdType IdType;
        [XmlIgnore] public bool IdTypeSpecified;
        /// <summary>
        /// Each id becomes its own &lt;ItemId&gt; element.
        /// </summary>
        [XmlElement] public string[] ItemId;
        [XmlElement] public string[] ResponseGroup;
        public string FutureLaunchDate, ISPUPostalCode, MerchantId, OfferPage, ReviewPage, ReviewSort,
            SearchIndex, SearchInsideKeywords, VariationPage;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class BrowseNodeLookupRequest
    {
        [XmlElement] public string[] BrowseNodeId;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class SimilarityLookupRequest
    {
        [XmlElement] public string[] ItemId;
        public string MerchantId;
        /// <summary>
        /// No Specified flag here, so Condition is always written, as All when left unset.
        /// </summary>
        public Condition Condition;
        [XmlElement] public string[] ResponseGroup;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class ListLookupRequest
    {
        public ListLookupRequestListType ListType;
        [XmlIgnore] public bool ListTypeSpecified;
        public string ListId;
        public string MerchantId;
        public Condition Condition;
        /// <summary>
        /// Unlike SimilarityLookupRequest, this Condition is sent only when the flag is true.
        /// </summary>
        [XmlIgnore] public bool ConditionSpecified;
        [XmlElement] public string[] ResponseGroup;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class ItemSearchResponse
    {
        /// <summary>
        /// Null when the reply carries no &lt;Items&gt; element; the similarity lookup response
        /// below reads the same shape.
        /// </summary>
        [XmlElement] public Items[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class ItemLookupResponse
    {
        [XmlElement] public Items[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class SimilarityLookupResponse
    {
        [XmlElement] public Items[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class BrowseNodeLookupResponse
    {
        /// <summary>
        /// Each &lt;BrowseNodes&gt; element of the reply becomes one entry.
        /// </summary>
        [XmlElement] public BrowseNodes[] BrowseNodes;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class ListLookupResponse
    {
        /// <summary>
        /// Each &lt;Lists&gt; element becomes one entry; items inside sit in List.ListItem.
        /// </summary>
        [XmlElement] public Lists[] Lists;
    }

    /// <summary>
    /// Written and read by member name, so renaming a member changes the XML text and breaks
    /// parsing of replies that use the old name.
    /// </summary>
    [XmlType(Namespace = AWSECommerceService.NS)]
    public enum Condition
    {
        All,
        New,
        Used,
        Collectible,
        Refurbished,
    }

    /// <summary>
    /// ASIN is 0, so it is the default value of IdType.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public enum ItemLookupRequestIdType { ASIN, ISBN }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public enum ListLookupRequestListType { Listmania }

    /// <summary>
    /// Single-member enums such as this one and the ones around it accept only their one value; any
    /// other text in a reply makes deserialization throw.
    /// </summary>
    [XmlType(Namespace = AWSECommerceService.NS)]
    public enum DeliveryMethod { Ship }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public enum ItemSearchRequestAvailability { Available }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public enum AudienceRating { G }

    // Named only by MultiOperationResponse.
    public class OperationRequest { }
    /// <summary>
    /// No members: an instance of any of these types carries no data from the reply.
    /// </summary>
    public class HelpResponse { }
    public class ListSearchResponse { }
    public class CustomerContentSearchResponse { }
    public class CustomerContentLookupResponse { }
    public class CartGetResponse { }
    public class CartClearResponse { }
    public class TransactionLookupResponse { }
    public class SellerListingSearchResponse { }
    public class SellerListingLookupResponse { }
    public class TagLookupResponse { }
    public class VehicleSearchResponse { }
    public class VehiclePartSearchResponse { }
    public class VehiclePartLookupResponse { }
}
