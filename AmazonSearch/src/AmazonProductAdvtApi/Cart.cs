// The cart and seller operations' types (ECS 2009-03-31, WseWsdl3 output cut down to what the
// shopping cart uses): CartCreate, CartAdd, CartModify (Quantity 0 removes an item) and SellerLookup.
using System.Xml.Serialization;

namespace AmazonProductAdvtApi
{
    /// <summary>
    /// Wraps CartCreate requests; the anonymous type with this root makes the body element
    /// &lt;CartCreate&gt; in the service namespace, with the id and tag once and then the requests.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class CartCreate
    {
        public string SubscriptionId;
        public string AssociateTag;
        /// <summary>
        /// [XmlElement] writes each entry as its own sibling &lt;Request&gt; element with no outer
        /// container; a null array writes none.
        /// </summary>
        [XmlElement] public CartCreateRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class CartAdd
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public CartAddRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class CartModify
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public CartModifyRequest[] Request;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class SellerLookup
    {
        public string SubscriptionId;
        public string AssociateTag;
        [XmlElement] public SellerLookupRequest[] Request;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class CartCreateRequest
    {
        /// <summary>
        /// Serializes as &lt;Items&gt; holding one &lt;Item&gt; per entry; IsNullable false means a
        /// null entry is left out rather than written as a nil element.
        /// </summary>
        [XmlArrayItem("Item", IsNullable = false)] public CartCreateRequestItem[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class CartCreateRequestItem
    {
        public string ASIN;
        public string OfferListingId;
        /// <summary>
        /// Kept as text, so the caller formats the count; a null string field is omitted from the
        /// request.
        /// </summary>
        public string Quantity;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class CartAddRequest
    {
        /// <summary>
        /// Same names as Cart.CartId and Cart.HMAC, so the values from a cart reply can be copied
        /// into this request.
        /// </summary>
        public string CartId;
        public string HMAC;
        [XmlArrayItem("Item", IsNullable = false)] public CartAddRequestItem[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class CartAddRequestItem
    {
        public string ASIN;
        public string OfferListingId;
        public string Quantity;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class CartModifyRequest
    {
        public string CartId;
        public string HMAC;
        [XmlArrayItem("Item", IsNullable = false)] public CartModifyRequestItem[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class CartModifyRequestItem
    {
        /// <summary>
        /// Items are addressed by the CartItemId a cart reply gives, not by ASIN.
        /// </summary>
        public string CartItemId;
        public string Quantity;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class SellerLookupRequest
    {
        /// <summary>
        /// Each id becomes its own &lt;SellerId&gt; element, and likewise each response group.
        /// </summary>
        [XmlElement] public string[] SellerId;
        [XmlElement] public string[] ResponseGroup;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class CartCreateResponse
    {
        /// <summary>
        /// Stays null when the reply holds no &lt;Cart&gt; element, so check it before indexing.
        /// </summary>
        [XmlElement] public Cart[] Cart;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class CartAddResponse
    {
        [XmlElement] public Cart[] Cart;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class CartModifyResponse
    {
        [XmlElement] public Cart[] Cart;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    [XmlRoot(Namespace = AWSECommerceService.NS, IsNullable = false)]
    public class SellerLookupResponse
    {
        [XmlElement] public Sellers[] Sellers;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Cart
    {
        /// <summary>
        /// Holds the Errors list the service returned for this cart.
        /// </summary>
        public Request Request;
        public string CartId;
        public string HMAC;
        public CartItems CartItems;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class CartItems
    {
        public Price SubTotal;
        /// <summary>
        /// Repeated &lt;CartItem&gt; elements fill this array in document order; it stays null when
        /// none appear.
        /// </summary>
        [XmlElement] public CartItem[] CartItem;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class CartItem
    {
        public string CartItemId;
        public string SellerNickname;
        public string Quantity;
        public string Title;
        public Price Price;
        public Price ItemTotal;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Sellers
    {
        [XmlElement] public Seller[] Seller;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Seller
    {
        public string SellerId;
        public string Nickname;
        /// <summary>
        /// Decimal, so an absent element leaves 0 and non-numeric text makes deserialization throw.
        /// </summary>
        public decimal AverageFeedbackRating;
        public string TotalFeedback;
        /// <summary>
        /// Read from &lt;SellerFeedback&gt; holding &lt;Feedback&gt; children.
        /// </summary>
        [XmlArrayItem("Feedback", IsNullable = false)] public SellerFeedbackFeedback[] SellerFeedback;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class SellerFeedbackFeedback
    {
        /// <summary>
        /// Rating and Date stay as the raw text of the reply.
        /// </summary>
        public string Rating;
        public string Comment;
        public string Date;
    }
}
