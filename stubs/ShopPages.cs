// Stands in for the shop's web pages (www.amazon.co.jp) that the program reads with HttpWebRequest:
// a reviewer's profile (/gp/pdp/profile/{id}), member reviews (/gp/cdp/member-reviews/{id}, 10 a
// page), listmania lists by author (/gp/richpub/listmania/byauthor/{id}[/?page=N], 10 a page from page 0) and
// an item's detail page (/dp/{ASIN}, /gp/product/{ASIN}). A small HTTP server on 127.0.0.1, used as
// the program's http_proxy (the request line then holds the absolute URL). Pages are rendered from
// the catalogue stand-in in Shift_JIS, in the shape the program's patterns read. Other paths: 404.
// Run: `Stubs.exe pages [port] [smtp ...]` (or SHOP_PAGES_PORT; default 8118), then point
// http_proxy at http://127.0.0.1:port/.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Stubs.Catalogue;

namespace Stubs
{
    public static class ShopPages
    {
        const int PerPage = 10;
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>Listens on 127.0.0.1:port (0 = any free port) on a background thread.</summary>
        public static TcpListener Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try { while (true) { TcpClient c = listener.AcceptTcpClient(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); } }
                catch (Exception) { } // the listener was stopped
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>
        /// args: "pages" [port] (or SHOP_PAGES_PORT; default 8118) before any other server's args.
        /// Starts the server and returns the args that follow; with none left it runs until the
        /// process is ended. Args that do not start with "pages" are returned as they are.
        /// </summary>
        public static string[] Run(string[] args)
        {
            if (args.Length == 0 || args[0] != "pages") return args;
            string p = args.Length > 1 && args[1].All(char.IsDigit) ? args[1] : null;
            int port = int.Parse(p ?? Environment.GetEnvironmentVariable("SHOP_PAGES_PORT") ?? "8118");
            Console.WriteLine("Shop pages on " + Start(port).LocalEndpoint);
            args = args.Skip(p != null ? 2 : 1).ToArray();
            if (args.Length == 0) Thread.Sleep(Timeout.Infinite);
            return args;
        }

        static void Serve(TcpClient client)
        {
            using (client)
            try
            {
                NetworkStream s = client.GetStream();
                string requestLine = ReadLine(s);
                while (ReadLine(s).Length > 0) { }
                string[] parts = requestLine.Split(' ');
                string target = parts.Length > 1 ? parts[1] : "/";
                if (target.StartsWith("http://")) target = new Uri(target).PathAndQuery;
                string html = Render(Uri.UnescapeDataString(target));
                byte[] body = Sjis.GetBytes(html ?? "<html><body>404 Not Found</body></html>");
                byte[] head = Encoding.ASCII.GetBytes((html == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK")
                    + "\r\nContent-Type: text/html; charset=Shift_JIS\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                s.Write(head, 0, head.Length);
                s.Write(body, 0, body.Length);
            }
            catch (Exception) { } // a client that went away
        }

        static string ReadLine(Stream s)
        {
            var sb = new StringBuilder();
            for (int b = s.ReadByte(); b >= 0 && b != '\n'; b = s.ReadByte()) if (b != '\r') sb.Append((char)b);
            return sb.ToString();
        }

        /// <summary>The page for a path (with query), or null when the shop has no such page.</summary>
        public static string Render(string path)
        {
            CatalogueData cat = CatalogueData.Current;
            Match m = Regex.Match(path, @"^/gp/(pdp/profile|cdp/member-reviews|richpub/listmania/byauthor)/([A-Z0-9]+)/?(\?.*)?$");
            if (m.Success)
            {
                string id = m.Groups[2].Value;
                var reviews = cat.ReviewsBy(id);
                var lists = cat.ListsBy(id);
                if (cat.FindCustomer(id) == null && reviews.Count == 0 && lists.Count == 0) return null;
                string name = H(cat.CustomerName(id) ?? id);
                Match p = Regex.Match(m.Groups[3].Value, @"page=([0-9]+)");
                int page = p.Success ? int.Parse(p.Groups[1].Value) : 1;
                if (m.Groups[1].Value == "pdp/profile") return Profile(id, name, reviews.Count, lists.Count);
                if (m.Groups[1].Value == "cdp/member-reviews") return MemberReviews(cat, id, name, reviews, page);
                // The list pages count from 0, as the program does: the page without a number is
                // page 0 and links to page=1.
                return ListsByAuthor(cat, id, name, lists, p.Success ? page : 0);
            }
            m = Regex.Match(path, @"^/(dp|gp/product)/([A-Z0-9]{10})([/?%].*)?$");
            CatItem item = m.Success ? cat.FindItem(m.Groups[2].Value) : null;
            return item == null ? null : Detail(item);
        }

        static string Page(string title, string body)
        {
            return "<html>\n<head>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\n<title>Amazon.co.jp： "
                + title + "</title>\n</head>\n<body>\n" + body + "<div class=\"tiny\" style=\"margin-top:2em; text-align:center;\">"
                + "利用規約 | プライバシー規約 | ヘルプ<br />Amazon.co.jp</div>\n</body>\n</html>\n";
        }

        static string Profile(string id, string name, int reviewCount, int listCount)
        {
            var sb = new StringBuilder("<h1>" + name + "</h1>\n<div>プロフィール</div>\n");
            if (reviewCount > 0) sb.Append("<div><a href=\"http://www.amazon.co.jp/gp/cdp/member-reviews/" + id + "/\">レビューを見る</a> (" + reviewCount + ")</div>\n");
            if (listCount > 0) sb.Append("<div><a href=\"http://www.amazon.co.jp/gp/richpub/listmania/byauthor/" + id + "/\">リストマニア</a> (" + listCount + ")</div>\n");
            return Page("プロフィール: " + name, sb.ToString());
        }

        static string Heading(string id, string name)
        {
            return "<table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\"><tr><td valign=\"top\">\n<b class=\"small\">"
                + name + "さんのコンテンツ</b>\n<div class=\"tiny\"><a href=\"http://www.amazon.co.jp/gp/pdp/profile/" + id + "/\">プロフィール</a></div>\n</td></tr></table>\n";
        }

        static string MemberReviews(CatalogueData cat, string id, string name, System.Collections.Generic.List<CatReview> reviews, int page)
        {
            int helpful = reviews.Sum(r => r.HelpfulVotes);
            // Ranking by helpful votes over every reviewer in the catalogue.
            int rank = 1 + cat.Items.SelectMany(i => i.Reviews).GroupBy(r => r.CustomerId)
                .Count(g => g.Key != id && g.Sum(r => r.HelpfulVotes) > helpful);
            var sb = new StringBuilder(Heading(id, name));
            sb.Append("<div><a href=\"http://www.amazon.co.jp/gp/cdp/member-reviews/" + id + "/\">カスタマーレビュー</a>: " + reviews.Count + "</div>\n");
            sb.Append("<div>参考になった：" + helpful + "</div>\n");
            sb.Append("<div>レビュアーランキング: <a href=\"http://www.amazon.co.jp/review/top-reviewers.html\">" + rank + "</a></div>\n<table>\n");
            foreach (CatReview r in reviews.Skip((page - 1) * PerPage).Take(PerPage))
            {
                CatItem item = cat.FindItem(r.Asin);
                string[] d = r.Date.Split('-', '/');
                sb.Append("<tr><td valign=\"top\">\n<a href=\"http://www.amazon.co.jp/dp/" + r.Asin + "/ref=cm_cr-mr-title\">" + H(item.Title) + "</a>\n<div style=\"margin-left:0.5em;\">\n");
                if (r.TotalVotes > 0)
                    sb.Append("<div style=\"margin-bottom:0.5em;\">" + r.TotalVotes + " 人中、" + r.HelpfulVotes + "人の方が、「このレビューが参考になった」と投票しています。</div>\n");
                sb.Append("<div style=\"margin-bottom:0.5em;\"><img src=\"/images/stars-" + r.Rating + "-0.gif\" alt=\"5つ星のうち " + r.Rating + ".0\" /> <b>"
                    + H(r.Summary) + "</b>, " + int.Parse(d[0]) + "/" + int.Parse(d[1]) + "/" + int.Parse(d[2]) + "</div>\n</div>"
                    + H(r.Content).Replace("\n", "<br />") + "<div style=\"padding-top: 10px; clear: both; width: 100%;\"></div>\n</td></tr>\n");
            }
            return Page(name + "さんのレビュー", sb.Append("</table>\n").ToString());
        }

        static string ListsByAuthor(CatalogueData cat, string id, string name, System.Collections.Generic.List<CatList> lists, int page)
        {
            int from = page * PerPage, to = Math.Min(lists.Count, from + PerPage);
            var sb = new StringBuilder(Heading(id, name));
            sb.Append("<div>リストマニア <b>" + (from < to ? from + 1 : 0) + "-" + to + " / " + lists.Count + "</b></div>\n<table>\n");
            foreach (CatList l in lists.Skip(from).Take(PerPage))
                sb.Append("<tr><td>\n<a href=\"http://www.amazon.co.jp/listmania/lm/" + l.Id + "/ref=cm_lm_byauthor_title\">" + H(l.Name) + "</a><br />\n<span class=\"tiny\">"
                    + l.Entries.Count + " アイテム" + (l.Date == null ? "" : "、作成日 " + l.Date) + "</span>\n</td></tr>\n");
            sb.Append("</table>\n");
            if (to < lists.Count)
                sb.Append("<a href=\"http://www.amazon.co.jp/gp/richpub/listmania/byauthor/" + id + "/?page=" + (page + 1) + "\">次へ</a>\n");
            return Page(name + "さんのリストマニア", sb.ToString());
        }

        static string Detail(CatItem item)
        {
            var sb = new StringBuilder("<h1><a href=\"http://www.amazon.co.jp/dp/" + item.Asin + "/\">" + H(item.Title) + "</a></h1>\n<ul>\n");
            if (item.Attr("ISBN") != null) sb.Append("<li><b>ISBN-10:</b> " + item.Attr("ISBN") + "</li>\n");
            string ean = item.Attr("EAN");
            if (ean != null && (ean.StartsWith("978") || ean.StartsWith("979"))) sb.Append("<li><b>ISBN-13:</b> " + ean + "</li>\n");
            sb.Append("<li><b>ASIN:</b> " + item.Asin + "</li>\n</ul>\n");
            return Page(H(item.Title), sb.ToString());
        }

        static string H(string s) { return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }
    }
}
