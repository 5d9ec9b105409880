// Stand-in for the shop's catalogue web service (AWSECommerceService, API 2009-03-31): its cart
// operations (CartCreate, CartAdd, CartModify) and SellerLookup, dispatched from CatalogueService.
// Carts are kept in memory by cart id and priced from the catalogue's offers; sellers come from
// the catalogue's merchants and their feedback.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Stubs.Catalogue
{
    public static class CartService
    {
        static readonly XNamespace NS = CatalogueService.NS;
        /// <summary>
        /// The HMAC key is made anew at each process start and carts live only in this dictionary,
        /// so a cart id and HMAC from an earlier run no longer match here, whereas the real service
        /// keeps carts on its side across sessions.
        /// </summary>
        static readonly byte[] Key = Guid.NewGuid().ToByteArray();
        static readonly object Lock = new object();
        static readonly Dictionary<string, Cart> Carts = new Dictionary<string, Cart>();

        class Line { public string Id; public CatOffer Offer; public int Quantity; }

        class Cart
        {
            public string Id, Hmac;
            public int LastLine;
            public List<Line> Lines = new List<Line>();
        }

        static CatalogueData Cat { get { return CatalogueData.Current; } }

        public static XElement CartCreate(XElement op, XElement r)
        {
            lock (Lock)
            {
                var cart = new Cart { Id = (Carts.Count + 1).ToString("000-0000000-0000000") };
                cart.Hmac = Convert.ToBase64String(new HMACSHA1(Key).ComputeHash(Encoding.UTF8.GetBytes(cart.Id)));
                List<XElement> errors = Add(cart, r);
                if (errors.Count == 0) Carts[cart.Id] = cart;
                return CartXml(cart, errors);
            }
        }

        public static XElement CartAdd(XElement op, XElement r)
        {
            lock (Lock)
            {
                List<XElement> errors;
                Cart cart = Find(r, out errors);
                if (cart != null) errors = Add(cart, r);
                return CartXml(cart, errors);
            }
        }

        /// <summary>Sets each line's quantity; 0 removes the line.</summary>
        public static XElement CartModify(XElement op, XElement r)
        {
            lock (Lock)
            {
                List<XElement> errors;
                Cart cart = Find(r, out errors);
                foreach (XElement x in cart == null ? new XElement[0] : Items(r))
                {
                    string id = V(x, "CartItemId");
                    Line line = cart.Lines.FirstOrDefault(l => l.Id == id);
                    if (line == null) errors.Add(Invalid(id, "CartItemId"));
                    else if (Quantity(x) == 0) cart.Lines.Remove(line);
                    else line.Quantity = Quantity(x);
                }
                return CartXml(cart, errors);
            }
        }

        public static XElement SellerLookup(XElement op, XElement r)
        {
            return E("Sellers", r.Elements(NS + "SellerId").Select(x => x.Value).Where(Cat.Merchants.ContainsKey).Select(id =>
            {
                CatMerchant m = Cat.Merchants[id];
                List<CatFeedback> fb = Cat.Feedbacks.Where(f => f.MerchantId == id)
                    .OrderByDescending(f => f.Date, StringComparer.Ordinal).Take(5).ToList();
                return E("Seller", E("SellerId", id), E("Nickname", m.Name),
                    m.Rating == null ? null : E("AverageFeedbackRating", m.Rating),
                    m.Feedback == null ? null : E("TotalFeedback", m.Feedback),
                    fb.Count == 0 ? null : E("SellerFeedback", fb.Select(f =>
                        E("Feedback", E("Rating", f.Rating), E("Comment", f.Comment), E("Date", f.Date)))));
            }));
        }

        /// <summary>
        /// Adds the request's items: an OfferListingId names the offer, an ASIN alone the shop's own
        /// offer of that item. An offer already in the cart is an error, as the service gave it.
        /// </summary>
        static List<XElement> Add(Cart cart, XElement r)
        {
            var errors = new List<XElement>();
            foreach (XElement x in Items(r))
            {
                string listing = V(x, "OfferListingId"), asin = V(x, "ASIN");
                CatItem it = asin == null ? null : Cat.FindItem(asin);
                CatOffer o = listing != null ? Cat.FindOffer(listing)
                    : it == null ? null : it.Offers.FirstOrDefault(f => f.MerchantId == CatalogueData.AmazonMerchantId);
                if (o == null) errors.Add(Invalid(listing ?? asin, listing != null ? "OfferListingId" : "ASIN"));
                else if (cart.Lines.Any(l => l.Offer == o))
                    errors.Add(Error("AWS.ECommerceService.ItemAlreadyInCart", "The item you specified, " + (listing ?? asin) + ", is already in your cart."));
                else cart.Lines.Add(new Line { Id = cart.Id + "." + ++cart.LastLine, Offer = o, Quantity = Quantity(x) });
            }
            return errors;
        }

        static Cart Find(XElement r, out List<XElement> errors)
        {
            Cart cart;
            errors = new List<XElement>();
            // Only CartId and HMAC are checked here and AssociateTag is ignored, though the real
            // service checks the three together, as this error text says.
            if (Carts.TryGetValue(V(r, "CartId") ?? "", out cart) && cart.Hmac == V(r, "HMAC")) return cart;
            errors.Add(Error("AWS.ECommerceService.CartInfoMismatch",
                "Your request contains an invalid AssociateTag, CartId and HMAC combination. Please verify the AssociateTag, CartId, HMAC and retry."));
            return null;
        }

        /// <summary>The cart after the request; with errors only the request and its errors.</summary>
        static XElement CartXml(Cart cart, List<XElement> errors)
        {
            if (errors.Count > 0) return E("Cart", E("Request", E("Errors", errors)));
            // This cart has no PurchaseURL or URLEncodedHMAC, both of which the real service's
            // cart response carries.
            return E("Cart", E("CartId", cart.Id), E("HMAC", cart.Hmac),
                cart.Lines.Count == 0 ? null : E("CartItems", Price("SubTotal", cart.Lines.Sum(l => l.Offer.Price * l.Quantity)),
                    cart.Lines.Select(l => E("CartItem", E("CartItemId", l.Id),
                        E("SellerNickname", Cat.MerchantName(l.Offer.MerchantId)), E("Quantity", l.Quantity),
                        E("Title", l.Offer.Item.Title), Price("Price", l.Offer.Price),
                        Price("ItemTotal", l.Offer.Price * l.Quantity)))));
        }

        static IEnumerable<XElement> Items(XElement r)
        {
            XElement items = r.Element(NS + "Items");
            return items == null ? new XElement[0] : items.Elements(NS + "Item");
        }

        static int Quantity(XElement x) { int q; return int.TryParse(V(x, "Quantity"), out q) ? q : 1; }
        static string V(XElement x, string n) { XElement e = x.Element(NS + n); return e == null || e.Value == "" ? null : e.Value; }
        static XElement E(string name, params object[] content) { return new XElement(NS + name, content); }
        static XElement Price(string name, int yen) { return E(name, E("Amount", yen), E("FormattedPrice", CatalogueData.FormatYen(yen))); }
        static XElement Error(string code, string message) { return E("Error", E("Code", code), E("Message", message)); }
        static XElement Invalid(string value, string parameter)
        {
            return Error("AWS.InvalidParameterValue", value + " is not a valid value for " + parameter + ". Please change this value and retry your request.");
        }
    }
}
