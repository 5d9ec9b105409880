// Stand-in for the shop's catalogue web service (AWSECommerceService, API 2009-03-31), answered in
// process: takes the SOAP 1.1 request envelope the WSE stand-in sends and returns the response
// envelope the real service would give, computed from the catalogue file (CatalogueData).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Stubs.Catalogue
{
    public static class CatalogueService
    {
        public static readonly XNamespace NS = "http://webservices.amazon.com/AWSECommerceService/2009-03-31";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const int ItemsPerPage = 10, ReviewsPerPage = 5, OffersPerPage = 10, ListItemsPerPage = 10;

        /// <summary>
        /// Operation name to its answer for one request: (operation element, request merged with
        /// Shared) to the result element of the response (Items, BrowseNodes, Lists ...).
        /// </summary>
        public static readonly Dictionary<string, Func<XElement, XElement, XElement>> Operations =
            new Dictionary<string, Func<XElement, XElement, XElement>>
        {
            { "ItemSearch", ItemSearch },
            { "ItemLookup", ItemLookup },
            { "BrowseNodeLookup", BrowseNodeLookup },
            { "SimilarityLookup", SimilarityLookup },
            { "ListLookup", ListLookup },
            { "SellerLookup", CartService.SellerLookup }, { "CartCreate", CartService.CartCreate },
            { "CartAdd", CartService.CartAdd }, { "CartModify", CartService.CartModify },
        };

        static CatalogueData Cat { get { return CatalogueData.Current; } }

        public static string Process(string requestEnvelopeXml)
        {
            XElement op = XDocument.Parse(requestEnvelopeXml).Root.Element(Soap + "Body").Elements().First();
            string name = op.Name.LocalName;
            Func<XElement, XElement, XElement> answer;
            XElement body;
            if (!Operations.TryGetValue(name, out answer))
            {
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", "The operation " + name + " is not supported."));
            }
            else
            {
                List<XElement> results = Requests(op).Select(r => answer(op, r)).ToList();
                // The response starts straight with the result elements; the real service puts an
                // OperationRequest element, with headers, request id, arguments and processing
                // time, ahead of them.
                body = E(name + "Response", results);
            }
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);
        }

        // ---- requests

        /// <summary>Each Request with the Shared parameters it does not set itself.</summary>
        static IEnumerable<XElement> Requests(XElement op)
        {
            XElement shared = Child(op, "Shared");
            List<XElement> reqs = Children(op, "Request").ToList();
            if (reqs.Count == 0 && shared != null) reqs.Add(new XElement(shared.Name));
            foreach (XElement r in reqs)
            {
                var own = new HashSet<string>(r.Elements().Select(e => e.Name.LocalName));
                var m = new XElement(r);
                if (shared != null) m.Add(shared.Elements().Where(s => !own.Contains(s.Name.LocalName)));
                yield return m;
            }
        }

        static IEnumerable<XElement> Children(XElement x, string n) { return x.Elements().Where(e => e.Name.LocalName == n); }
        static XElement Child(XElement x, string n) { return Children(x, n).FirstOrDefault(); }
        static string V(XElement x, string n) { XElement e = Child(x, n); return e == null || e.Value == "" ? null : e.Value; }
        static List<string> Vs(XElement x, string n)
        {
            return Children(x, n).SelectMany(e => e.Value.Split(',')).Select(s => s.Trim()).Where(s => s != "").ToList();
        }
        static int Page(XElement r, string n) { int p; return int.TryParse(V(r, n), out p) ? p : 1; }
        static string[] Words(string s) { return (s ?? "").Split(new[] { ' ', '\u3000', '\t' }, StringSplitOptions.RemoveEmptyEntries); }
        static bool Has(string text, string word)
        {
            return text != null && CultureInfo.InvariantCulture.CompareInfo.IndexOf(text, word, CompareOptions.IgnoreCase | CompareOptions.IgnoreWidth) >= 0;
        }

        /// <summary>What one request asks to be shown of each item.</summary>
        class Ctx
        {
            public HashSet<string> G;
            public string Merchant, Condition, DetailUrlTail;
            public int ReviewPage, OfferPage;
            public bool Has(string g) { return G.Contains(g); }
        }

        static Ctx MakeCtx(XElement op, XElement r)
        {
            var g = new HashSet<string>(Vs(r, "ResponseGroup"));
            if (g.Count == 0) g.Add("Small");
            if (g.Contains("Large")) g.UnionWith(new[] { "Medium", "BrowseNodes", "Offers", "Reviews", "Similarities", "Tracks", "ListmaniaLists" });
            if (g.Contains("Medium")) g.UnionWith(new[] { "Small", "ItemAttributes", "OfferSummary", "SalesRank", "Images", "EditorialReview" });
            if (g.Contains("Offers") || g.Contains("OfferFull")) g.UnionWith(new[] { "Offers", "OfferSummary" });
            string sub = V(op, "SubscriptionId") ?? V(op, "AWSAccessKeyId"), tag = V(op, "AssociateTag");
            return new Ctx
            {
                G = g,
                Merchant = V(r, "MerchantId"),
                Condition = V(r, "Condition"),
                ReviewPage = Page(r, "ReviewPage"),
                OfferPage = Page(r, "OfferPage"),
                DetailUrlTail = "%3F" + string.Join("%26", new[] { sub == null ? null : "SubscriptionId%3D" + Uri.EscapeDataString(sub),
                    tag == null ? null : "tag%3D" + Uri.EscapeDataString(tag), "linkCode%3Dxm2%26camp%3D2025%26creative%3D165953%26creativeASIN%3D" }
                    .Where(s => s != null).ToArray()),
            };
        }

        // ---- operations

        /// <summary>Request parameters matched, as substrings, against these attributes.</summary>
        static readonly Dictionary<string, string[]> Fields = new Dictionary<string, string[]>
        {
            { "Title", new[] { "Title" } },
            { "Author", new[] { "Author" } },
            { "Artist", new[] { "Artist", "Creator" } },
            { "Actor", new[] { "Actor" } },
            { "Director", new[] { "Director" } },
            { "Composer", new[] { "Creator" } },
            { "Conductor", new[] { "Creator" } },
            { "Orchestra", new[] { "Creator" } },
            { "Publisher", new[] { "Publisher", "Label", "Studio" } },
            { "MusicLabel", new[] { "Label", "Publisher", "Studio" } },
            { "Manufacturer", new[] { "Manufacturer", "Brand" } },
            { "Brand", new[] { "Brand", "Manufacturer" } },
        };

        class Hit { public CatItem Item; public int? Price; }

        static XElement ItemSearch(XElement op, XElement r)
        {
            Ctx c = MakeCtx(op, r);
            string index = V(r, "SearchIndex"), node = V(r, "BrowseNode"), merchant = V(r, "MerchantId"), cond = V(r, "Condition");
            // A missing SearchIndex is taken as searching every item here, whereas the real
            // ItemSearch rejects a request that has none.
            bool tracks = index == "MusicTracks", any = index == null || index == "Blended" || index == "All" || tracks;
            bool byOffer = merchant != null && merchant != "All" || cond != null && cond != "All";
            string[] kw = Words(V(r, "Keywords"));
            decimal min, max;
            bool hasMin = decimal.TryParse(V(r, "MinimumPrice"), NumberStyles.Number, CultureInfo.InvariantCulture, out min);
            bool hasMax = decimal.TryParse(V(r, "MaximumPrice"), NumberStyles.Number, CultureInfo.InvariantCulture, out max);
            var hits = new List<Hit>();
            foreach (CatItem it in Cat.Items)
            {
                if (!any && !it.SearchIndexes.Contains(index)) continue;
                if (tracks ? !it.Discs.SelectMany(d => d).Any(t => kw.All(w => Has(t, w)))
                    : !kw.All(w => Has(string.Join(" ", it.Attributes.Descendants().Select(e => e.HasElements ? "" : e.Value)), w))) continue;
                if (!Fields.All(f => V(r, f.Key) == null || f.Value.SelectMany(it.Attrs).Any(a => Has(a, V(r, f.Key))))) continue;
                if (node != null && !it.Nodes.Any(n => n.IsOrUnder(node))) continue;
                List<CatOffer> qual = OffersFor(it, merchant, cond, false).ToList();
                if (byOffer && qual.Count == 0) continue;
                int? price = qual.Count > 0 ? qual.Min(o => o.Price) : it.ListPrice;
                if (hasMin && !(price >= min) || hasMax && !(price <= max)) continue;
                hits.Add(new Hit { Item = it, Price = price });
            }
            List<CatItem> sorted = Sort(hits, V(r, "Sort"));
            int total = sorted.Count, pages = (total + ItemsPerPage - 1) / ItemsPerPage, page = Page(r, "ItemPage");
            var errors = new List<XElement>();
            if (page < 1 || page > 400)
                errors.Add(Error("AWS.ParameterOutOfRange", "The value you specified for ItemPage is invalid. Valid values must be between 1 and 400."));
            else if (page > pages)
                errors.Add(Error("AWS.ECommerceService.NoExactMatches", "We did not find any matches for your request."));
            // Only TotalPages is given; the real service's Items element also carries
            // TotalResults.
            return E("Items", RequestXml(errors), E("TotalPages", pages),
                errors.Count > 0 ? null : sorted.Skip((page - 1) * ItemsPerPage).Take(ItemsPerPage).Select(i => ItemXml(i, c)));
        }

        /// <summary>
        /// The program's sort values are read by their words: price, title, date or sales; a
        /// leading "-" or "inverse-" turns the order round, and "daterank" is newest first. No
        /// sort keeps catalogue order. Items without the key go last.
        /// </summary>
        static List<CatItem> Sort(List<Hit> hits, string sort)
        {
            string k = sort ?? "";
            // Any sort value is read by its words here, whereas the real service accepts only the
            // sort values listed for each search index and rejects others.
            bool desc = k.StartsWith("-") || k.StartsWith("inverse-") || k == "daterank";
            Func<Hit, object> key;
            if (k.Contains("price")) key = h => h.Price;
            else if (k.Contains("title")) key = h => h.Item.Title;
            else if (k.Contains("date"))
                key = h => new[] { "PublicationDate", "ReleaseDate", "TheatricalReleaseDate", "OriginalReleaseDate" }.Select(h.Item.Attr).FirstOrDefault(d => d != null);
            else if (k.Contains("sales")) key = h => h.Item.SalesRank > 0 ? (object)h.Item.SalesRank : null;
            else return hits.Select(h => h.Item).ToList();
            IOrderedEnumerable<Hit> o = hits.OrderBy(h => key(h) == null);
            o = desc ? o.ThenByDescending(key, Comparer<object>.Default) : o.ThenBy(key, Comparer<object>.Default);
            return o.Select(h => h.Item).ToList();
        }

        static XElement ItemLookup(XElement op, XElement r)
        {
            Ctx c = MakeCtx(op, r);
            // Any number of ItemIds is taken here, and ISBN or EAN lookups work without a
            // SearchIndex; the real service allows at most ten ids and requires SearchIndex when
            // IdType is not ASIN.
            string type = V(r, "IdType") ?? "ASIN", index = V(r, "SearchIndex");
            var errors = new List<XElement>();
            var found = new List<CatItem>();
            foreach (string id in Vs(r, "ItemId"))
            {
                string plain = id.Replace("-", "");
                CatItem it = type == "ASIN" ? Cat.FindItem(id) : Cat.Items.FirstOrDefault(i =>
                    (index == null || i.SearchIndexes.Contains(index)) && new[] { "ISBN", "EAN" }.SelectMany(i.Attrs).Contains(plain));
                if (it == null) errors.Add(InvalidValue(id, "ItemId"));
                else found.Add(it);
            }
            return E("Items", RequestXml(errors), found.Select(i => ItemXml(i, c)));
        }

        static XElement BrowseNodeLookup(XElement op, XElement r)
        {
            List<string> ids = Vs(r, "BrowseNodeId");
            return E("BrowseNodes", RequestXml(ids.Where(id => !Cat.Nodes.ContainsKey(id)).Select(id => InvalidValue(id, "BrowseNodeId")).ToList()),
                ids.Where(Cat.Nodes.ContainsKey).Select(id => NodeXml(Cat.Nodes[id], true)));
        }

        static XElement SimilarityLookup(XElement op, XElement r)
        {
            Ctx c = MakeCtx(op, r);
            var errors = new List<XElement>();
            var from = new List<CatItem>();
            foreach (string id in Vs(r, "ItemId"))
            {
                CatItem it = Cat.FindItem(id);
                if (it == null) errors.Add(InvalidValue(id, "ItemId"));
                else from.Add(it);
            }
            // SimilarityType is not read: a match must be like every given item, as with the real
            // service's default Intersection, and its Random choice is not offered.
            List<CatItem> similar = errors.Count > 0 ? new List<CatItem>() : SimilarTo(from, 10);
            if (errors.Count == 0 && similar.Count == 0)
                errors.Add(Error("AWS.ECommerceService.NoSimilarities", "There are no similar items for this ASIN: " + string.Join(",", from.Select(i => i.Asin).ToArray()) + "."));
            return E("Items", RequestXml(errors), similar.Select(i => ItemXml(i, c)));
        }

        static XElement ListLookup(XElement op, XElement r)
        {
            Ctx c = MakeCtx(op, r);
            // ListType and the list's page parameter are not read, so only the first entries come
            // back; the real ListLookup requires ListType.
            string id = V(r, "ListId");
            CatList l = Cat.FindList(id);
            if (l == null) return E("Lists", RequestXml(new[] { InvalidValue(id, "ListId") }));
            return E("Lists", RequestXml(new XElement[0]), E("List", l.Entries.Take(ListItemsPerPage)
                .Select(e => E("ListItem", O("Comment", e.Comment), ItemXml(Cat.FindItem(e.Asin), c)))));
        }

        // ---- response parts

        static XElement E(string name, params object[] content) { return new XElement(NS + name, content); }
        static XElement O(string name, object value) { return value == null ? null : E(name, value); }
        static XElement Error(string code, string message) { return E("Error", E("Code", code), E("Message", message)); }
        static XElement InvalidValue(string value, string parameter)
        {
            return Error("AWS.InvalidParameterValue", value + " is not a valid value for " + parameter + ". Please change this value and retry your request.");
        }

        /// <summary>The Request element with the request's errors.</summary>
        static XElement RequestXml(IList<XElement> errors)
        {
            // The real Request element also holds IsValid and the echoed request parameters; here
            // it holds only the errors.
            return E("Request", errors.Count == 0 ? null : E("Errors", errors));
        }

        /// <summary>A copy of a stored or received element in the service's namespace.</summary>
        static XElement Ns(XElement x)
        {
            return new XElement(NS + x.Name.LocalName, x.Attributes(), x.Nodes().Select(n => n is XElement ? Ns((XElement)n) : (object)n));
        }

        static XElement Price(string name, int yen)
        {
            return E(name, E("Amount", yen), E("FormattedPrice", CatalogueData.FormatYen(yen)));
        }

        /// <summary>
        /// Offers as filtered by MerchantId ("All" = any, "Amazon" = the shop) and Condition ("All"
        /// = any); with defaults the service's own apply: the shop's new offers.
        /// </summary>
        static IEnumerable<CatOffer> OffersFor(CatItem it, string merchant, string cond, bool defaults)
        {
            if (defaults)
            {
                merchant = merchant ?? CatalogueData.AmazonMerchantId;
                cond = cond ?? "New";
            }
            if (merchant == "Amazon") merchant = CatalogueData.AmazonMerchantId;
            return it.Offers.Where(o => (merchant == null || merchant == "All" || o.MerchantId == merchant)
                && (cond == null || cond == "All" || o.Condition == cond));
        }

        static readonly string[] SmallAttributes = { "Actor", "Artist", "Author", "Creator", "Director", "Manufacturer", "ProductGroup", "Title" };
        /// <summary>
        /// Refurbished is left out, so OfferSummary has no LowestRefurbishedPrice or
        /// TotalRefurbished, which the real service gives.
        /// </summary>
        static readonly string[] Conditions = { "New", "Used", "Collectible" };

        static XElement ItemXml(CatItem it, Ctx c)
        {
            List<CatList> lists = Cat.Lists.Where(l => l.Entries.Any(e => e.Asin == it.Asin)).ToList();
            return E("Item",
                E("ASIN", it.Asin),
                c.Has("Small") ? E("DetailPageURL", "http://www.amazon.co.jp/dp/" + it.Asin + c.DetailUrlTail + it.Asin) : null,
                c.Has("SalesRank") && it.SalesRank > 0 ? E("SalesRank", it.SalesRank) : null,
                c.Has("Images") ? Images() : null,
                c.Has("ItemAttributes") || c.Has("Small") ? E("ItemAttributes", it.Attributes.Elements()
                    .Where(a => c.Has("ItemAttributes") || SmallAttributes.Contains(a.Name.LocalName))
                    .Select(a => a.Name.LocalName == "ListPrice" ? Price("ListPrice", int.Parse(a.Value)) : Ns(a))) : null,
                c.Has("OfferSummary") ? E("OfferSummary",
                    Conditions.Select(k => it.Offers.Where(o => o.Condition == k).Select(o => (int?)o.Price).Min())
                        .Select((p, i) => p == null ? null : Price("Lowest" + Conditions[i] + "Price", p.Value)),
                    Conditions.Select(k => E("Total" + k, it.Offers.Count(o => o.Condition == k)))) : null,
                c.Has("Offers") ? OffersXml(OffersFor(it, c.Merchant, c.Condition, true).OrderBy(o => o.Price).ToList(), c) : null,
                c.Has("Reviews") ? ReviewsXml(it, c) : null,
                c.Has("EditorialReview") && it.EditorialReviews.Count > 0 ? E("EditorialReviews", it.EditorialReviews.Select(
                    e => E("EditorialReview", E("Source", e.Key), E("Content", e.Value)))) : null,
                c.Has("Similarities") ? O("SimilarProducts", SimilarTo(new[] { it }, 5).Select(
                    s => E("SimilarProduct", E("ASIN", s.Asin), E("Title", s.Title))).ToList().NullIfEmpty()) : null,
                c.Has("Tracks") && it.Discs.Count > 0 ? E("Tracks", it.Discs.Select((d, i) => E("Disc", new XAttribute("Number", i + 1),
                    d.Select((t, j) => E("Track", new XAttribute("Number", j + 1), t))))) : null,
                c.Has("BrowseNodes") ? E("BrowseNodes", it.Nodes.Select(n => NodeXml(n, false))) : null,
                c.Has("ListmaniaLists") && lists.Count > 0 ? E("ListmaniaLists", lists.Select(
                    l => E("ListmaniaList", E("ListId", l.Id), E("ListName", l.Name)))) : null);
        }

        static XElement Images()
        {
            // Only Medium and Large images are given, both the same blank file and without Height
            // or Width, whereas the real ImageSet also has a SmallImage and the sizes of each
            // image.
            return E("ImageSets", E("ImageSet", E("MediumImage", E("URL", Cat.ImageUrl)), E("LargeImage", E("URL", Cat.ImageUrl))));
        }

        static XElement OffersXml(List<CatOffer> offers, Ctx c)
        {
            // TotalOffers is not given, and each Offer lacks the OfferAttributes with its
            // condition that the real service includes.
            return E("Offers", E("TotalOfferPages", (offers.Count + OffersPerPage - 1) / OffersPerPage),
                offers.Skip((c.OfferPage - 1) * OffersPerPage).Take(OffersPerPage).Select(o =>
                {
                    int list = o.Item.ListPrice ?? 0, saved = list > o.Price ? list - o.Price : 0;
                    return E("Offer",
                        E("Merchant", E("MerchantId", o.MerchantId)),
                        E("OfferListing", E("OfferListingId", o.ListingId), Price("Price", o.Price),
                            saved > 0 ? Price("AmountSaved", saved) : null,
                            saved > 0 ? E("PercentageSaved", (int)Math.Round(saved * 100.0 / list)) : null,
                            O("Availability", o.Availability), O("Quantity", o.Quantity)),
                        o.Points == null ? null : E("LoyaltyPoints", E("Points", o.Points)));
                }));
        }

        static XElement ReviewsXml(CatItem it, Ctx c)
        {
            if (it.Reviews.Count == 0) return null;
            return E("CustomerReviews",
                E("AverageRating", it.Reviews.Average(r => r.Rating).ToString("0.0", CultureInfo.InvariantCulture)),
                E("TotalReviews", it.Reviews.Count),
                it.Reviews.OrderByDescending(r => r.Date, StringComparer.Ordinal).Skip((c.ReviewPage - 1) * ReviewsPerPage).Take(ReviewsPerPage).Select(r =>
                {
                    CatCustomer cu = Cat.FindCustomer(r.CustomerId);
                    return E("Review", E("Rating", r.Rating), E("HelpfulVotes", r.HelpfulVotes), E("CustomerId", r.CustomerId),
                        cu == null ? null : E("Reviewer", O("Name", cu.Name)),
                        E("TotalVotes", r.TotalVotes), E("Date", r.Date), E("Summary", r.Summary), E("Content", r.Content));
                }));
        }

        /// <summary>A node with its ancestor chain, and with its children when asked.</summary>
        static XElement NodeXml(CatNode n, bool children)
        {
            return E("BrowseNode", E("BrowseNodeId", n.Id), E("Name", n.Name),
                children && n.Children.Count > 0 ? E("Children", n.Children.Select(ch => E("BrowseNode", E("BrowseNodeId", ch.Id), E("Name", ch.Name)))) : null,
                n.Parent == null ? null : E("Ancestors", NodeXml(n.Parent, false)));
        }

        /// <summary>
        /// Items like every one of the given items, most alike first: alike means sharing browse
        /// nodes below the top category (one point each) or people and makers (three points each).
        /// </summary>
        static List<CatItem> SimilarTo(IList<CatItem> from, int max)
        {
            Func<CatItem, CatItem, int> score = (a, b) =>
                a.Nodes.SelectMany(Chain).Distinct().Intersect(b.Nodes.SelectMany(Chain)).Count()
                + 3 * People(a).Intersect(People(b)).Count();
            return Cat.Items.Where(i => !from.Contains(i) && from.All(f => score(f, i) > 0))
                .OrderByDescending(i => from.Sum(f => score(f, i))).Take(max).ToList();
        }

        static IEnumerable<CatNode> Chain(CatNode n)
        {
            for (; n.Parent != null; n = n.Parent) yield return n;
        }

        static IEnumerable<string> People(CatItem i)
        {
            return new[] { "Author", "Artist", "Actor", "Director", "Creator", "Manufacturer" }.SelectMany(i.Attrs).Distinct();
        }

        static List<T> NullIfEmpty<T>(this List<T> l) { return l.Count == 0 ? null : l; }
    }
}
