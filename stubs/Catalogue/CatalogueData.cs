// Stand-in for the shop's catalogue behind its web service (ECS 2009-03-31) and web pages: the
// catalogue file stubs/catalogue/catalogue.xml, loaded once, with a read API for the service and
// web-page stand-ins. Derived figures (prices, counts, ratings) are left to the readers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Stubs.Catalogue
{
    public class CatCustomer { public string Id, Name; }

    public class CatMerchant { public string Id, Name, Rating, Feedback; }

    /// <summary>One buyer's feedback on a merchant (SellerLookup).</summary>
    public class CatFeedback { public string MerchantId, Date, Rating, Comment; }

    public class CatNode
    {
        public string Id, Name;
        public CatNode Parent;
        public List<CatNode> Children = new List<CatNode>();

        public bool IsOrUnder(string id)
        {
            for (CatNode n = this; n != null; n = n.Parent) if (n.Id == id) return true;
            return false;
        }
    }

    public class CatOffer
    {
        public string ListingId, MerchantId, Condition, Availability, Quantity, Points;
        public int Price;
        public CatItem Item;
    }

    public class CatReview
    {
        public string Asin, CustomerId, Date, Summary, Content;
        public int Rating, HelpfulVotes, TotalVotes;
    }

    public class CatListEntry { public string Asin, Comment; }

    public class CatList
    {
        public string Id, Name, CustomerId, Date;
        public List<CatListEntry> Entries;
    }

    public class CatItem
    {
        public string Asin;
        public string[] SearchIndexes;
        public List<CatNode> Nodes;
        public int SalesRank;
        /// <summary>The ItemAttributes element as stored, ListPrice as whole yen.</summary>
        public XElement Attributes;
        public List<List<string>> Discs;
        public List<CatOffer> Offers;
        public List<CatReview> Reviews;
        public List<KeyValuePair<string, string>> EditorialReviews;

        public string Title { get { return Attr("Title"); } }
        public string Attr(string name) { return Attrs(name).FirstOrDefault(); }
        public IEnumerable<string> Attrs(string name)
        {
            return Attributes.Elements(name).Select(e => e.Value);
        }
        public int? ListPrice
        {
            get { string p = Attr("ListPrice"); return p == null ? (int?)null : int.Parse(p); }
        }
    }

    public class CatalogueData
    {
        public const string AmazonMerchantId = "AN1VRQENFRJN5";

        static CatalogueData _current;
        static readonly object Lock = new object();

        /// <summary>The catalogue file beside the stubs assembly, else the one in the source tree.</summary>
        public static CatalogueData Current
        {
            get
            {
                lock (Lock)
                {
                    if (_current == null)
                    {
                        string f = Path.Combine(Path.GetDirectoryName(typeof(CatalogueData).Assembly.Location), "catalogue", "catalogue.xml");
                        if (!File.Exists(f)) f = Path.Combine(Path.GetDirectoryName(SourceFile()), "..", "catalogue", "catalogue.xml");
                        _current = new CatalogueData(f);
                    }
                    return _current;
                }
            }
        }

        static string SourceFile([CallerFilePath] string path = "") { return path; }

        public readonly List<CatItem> Items = new List<CatItem>();
        public readonly Dictionary<string, CatNode> Nodes = new Dictionary<string, CatNode>();
        public readonly Dictionary<string, CatCustomer> Customers = new Dictionary<string, CatCustomer>();
        public readonly Dictionary<string, CatMerchant> Merchants = new Dictionary<string, CatMerchant>();
        public readonly List<CatList> Lists = new List<CatList>();
        public readonly List<CatFeedback> Feedbacks = new List<CatFeedback>();
        /// <summary>file:// URL of the blank placeholder image shipped beside the catalogue.</summary>
        public readonly string ImageUrl;

        public CatalogueData(string file)
        {
            XElement root = XElement.Load(file);
            // Every item's images point to this one local blank file, whereas the real service
            // gives each item its own image URLs.
            ImageUrl = new Uri(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "blank.png"))).AbsoluteUri;
            foreach (XElement m in root.Elements("Merchant"))
                Merchants[A(m, "Id")] = new CatMerchant { Id = A(m, "Id"), Name = A(m, "Name"), Rating = A(m, "Rating"), Feedback = A(m, "Feedback") };
            foreach (XElement f in root.Elements("Feedback"))
                Feedbacks.Add(new CatFeedback { MerchantId = A(f, "Merchant"), Date = A(f, "Date"), Rating = A(f, "Rating"), Comment = f.Value });
            foreach (XElement c in root.Elements("Customer"))
                Customers[A(c, "Id")] = new CatCustomer { Id = A(c, "Id"), Name = A(c, "Name") };
            foreach (XElement n in root.Elements("Node")) LoadNode(n, null);
            foreach (XElement x in root.Elements("Item"))
            {
                var it = new CatItem
                {
                    Asin = A(x, "ASIN"),
                    SearchIndexes = A(x, "Index").Split(' '),
                    Nodes = A(x, "Nodes").Split(' ').Select(id => Nodes[id]).ToList(),
                    SalesRank = int.Parse(A(x, "SalesRank") ?? "0"),
                    Attributes = x.Element("ItemAttributes"),
                    Discs = x.Elements("Disc").Select(d => d.Elements("Track").Select(t => t.Value).ToList()).ToList(),
                    EditorialReviews = x.Elements("EditorialReview").Select(e => new KeyValuePair<string, string>(A(e, "Source"), e.Value)).ToList(),
                };
                it.Offers = x.Elements("Offer").Select((o, i) => new CatOffer
                {
                    Item = it,
                    ListingId = it.Asin + "." + (i + 1),
                    MerchantId = A(o, "Merchant"),
                    Condition = A(o, "Condition"),
                    Price = int.Parse(A(o, "Price")),
                    Availability = A(o, "Availability"),
                    Quantity = A(o, "Quantity"),
                    Points = A(o, "Points"),
                }).ToList();
                it.Reviews = x.Elements("Review").Select(r => new CatReview
                {
                    Asin = it.Asin,
                    CustomerId = A(r, "Customer"),
                    Rating = int.Parse(A(r, "Rating")),
                    HelpfulVotes = int.Parse(A(r, "Helpful") ?? "0"),
                    TotalVotes = int.Parse(A(r, "Votes") ?? "0"),
                    Date = A(r, "Date"),
                    Summary = A(r, "Summary"),
                    Content = r.Value,
                }).ToList();
                Items.Add(it);
            }
            foreach (XElement l in root.Elements("List"))
                Lists.Add(new CatList
                {
                    Id = A(l, "Id"),
                    Name = A(l, "Name"),
                    CustomerId = A(l, "Customer"),
                    Date = A(l, "Date"),
                    Entries = l.Elements("Entry").Select(e => new CatListEntry { Asin = A(e, "ASIN"), Comment = A(e, "Comment") }).ToList(),
                });
        }

        CatNode LoadNode(XElement x, CatNode parent)
        {
            var n = new CatNode { Id = A(x, "Id"), Name = A(x, "Name"), Parent = parent };
            Nodes[n.Id] = n;
            foreach (XElement c in x.Elements("Node")) n.Children.Add(LoadNode(c, n));
            return n;
        }

        static string A(XElement x, string name) { return (string)x.Attribute(name); }

        public CatItem FindItem(string asin) { return Items.FirstOrDefault(i => i.Asin == asin); }

        public CatList FindList(string id) { return Lists.FirstOrDefault(l => l.Id == id); }

        public CatOffer FindOffer(string listingId)
        {
            return Items.SelectMany(i => i.Offers).FirstOrDefault(o => o.ListingId == listingId);
        }

        /// <summary>A customer's reviews, newest first.</summary>
        public List<CatReview> ReviewsBy(string customerId)
        {
            return Items.SelectMany(i => i.Reviews).Where(r => r.CustomerId == customerId)
                .OrderByDescending(r => r.Date, StringComparer.Ordinal).ToList();
        }

        public List<CatList> ListsBy(string customerId) { return Lists.Where(l => l.CustomerId == customerId).ToList(); }

        public CatCustomer FindCustomer(string id)
        {
            CatCustomer c;
            return id != null && Customers.TryGetValue(id, out c) ? c : null;
        }

        public string CustomerName(string id) { CatCustomer c = FindCustomer(id); return c == null ? null : c.Name; }

        public string MerchantName(string id) { CatMerchant m; return Merchants.TryGetValue(id, out m) ? m.Name : null; }

        /// <summary>Yen as the shop shows it: "￥ 1,980".</summary>
        public static string FormatYen(int yen) { return "￥ " + yen.ToString("#,0", CultureInfo.InvariantCulture); }
    }
}
