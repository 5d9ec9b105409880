/*
 * Builds affiliate-link HTML for a list of search results, either as plain snippets (MakeHTML) or
 * as table rows with a memo (MakeHTMLForMe). Each item's snippet comes from MakeEachHTML. It picks
 * the PC or mobile form from this object's IsForPC and IsForPCandOnlyText, and one of four
 * builders then writes a text link, an iframe, a mobile text link or a mobile image link. Those
 * builders, and MakeHTMLForMe's choice of layout, read their IDs, colours and options from the
 * shared Constant.associate instance rather than from this object's own fields, so changing this
 * object alone alters only the branch choice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AmazonProductAdvtApi2;
namespace AmazonSearch
{
    /// <summary>
    /// 新アソシエイトプログラム用ＨＴＭＬ作成簡易ルーチンを作る。
    /// </summary>
    public class Associate
    {
        //// 外部から変えることのできる部分。
        public bool IsForPCandShowNewWindow = false;
        /// <summary>
        /// Read by the iframe builder through Constant.associate: 1 adds nou=1, 2 adds npa=1, and
        /// any other value adds neither.
        /// </summary>
        public int PriceDisplayOption = 0;
        /// <summary>
        /// Mobile image size read through Constant.associate: 0 gives 40 px, 1 gives 60 px, any
        /// other value 80 px; the same number fills the file name segment and the width and height
        /// attributes.
        /// </summary>
        public int MovableImageSize = 0;
        /// <summary>
        /// 0 requests a jpg image, any other value gif.
        /// </summary>
        public int MovableImageType = 0;
        /// <summary>
        /// Goes into the tag, t and at query parameters of every link and tracking pixel, always
        /// taken from Constant.associate.
        /// </summary>
        public string AssociateID = "";
        /// <summary>
        /// Read from this instance by MakeEachHTML to choose the PC builders over the mobile ones;
        /// MakeHTMLForMe checks the Constant.associate copy instead.
        /// </summary>
        public bool IsForPC = true;
        /// <summary>
        /// When IsForPC holds, true chooses the text link and false the 120 by 240 iframe.
        /// </summary>
        public bool IsForPCandOnlyText = true;
        /// <summary>
        /// Picks the iframe border colour parameter: black when true, white when false.
        /// </summary>
        public bool IsForPCandShowBorder = true;
        /// <summary>
        /// Chooses IS2=1 when true or IS1=1 when false in the iframe URL.
        /// </summary>
        public bool IsForPCandUseBigImage = true;
        /// <summary>
        /// Colours are expected as "#RRGGBB"; the iframe builder drops the first character, so
        /// "#FFFFFF" is sent as FFFFFF and an empty string would throw.
        /// </summary>
        public string BGColor = "#FFFFFF";
        public string TextColor = "#000000";
        public string LinkColor = "#0000FF";
        /// <summary>
        /// Picks the mobile text link when true or the mobile image link when false.
        /// </summary>
        public bool IsForMovalbeText = true;

        /// <summary>
        /// Concatenates one snippet per item, each wrapped in begin/end HTML comments numbered from
        /// 1; the second of three items, for example, gets "&lt;!-- begin 2/3  Title --&gt;". An
        /// empty list gives an empty string.
        /// </summary>
        public String MakeHTML(List<GscAndResponsItem> gariList)
        {
            if (gariList.Count == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            int count = 1;
            foreach (GscAndResponsItem gari in gariList)
            {
                sb.Append("<!-- begin " + count + "/" + gariList.Count + "  " + gari.ITEM.ItemAttributes.Title + " -->\r\n");
                sb.Append(MakeEachHTML(gari.ITEM.ASIN, gari.ITEM.ItemAttributes.Title));
                sb.Append("\r\n");
                sb.Append("<!-- end " + count + "/" + gariList.Count + "  " + gari.ITEM.ItemAttributes.Title + " -->\r\n");
                count++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 各商品別のhtmlを作る
        /// </summary>
        /// <param name="asin"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        private String MakeEachHTML(String asin, string title)
        {
            StringBuilder sb = new StringBuilder();
            // The platform choice reads this instance's IsForPC, not the Constant.associate copy.
            if (IsForPC)
            {
                return MakeEachHTMLForPC(asin, title);
            }
            else
            {
                return MakeEachHTMLForMovable(asin, title);
            }
        }

        /// <summary>
        /// PC向けのhtmlを作る
        /// </summary>
        private String MakeEachHTMLForPC(String asin, string title)
        {
            // Reads this instance's flag, while the builders below take all their values from
            // Constant.associate.
            if (IsForPCandOnlyText == true)
            {
                return MakeEachHTMLForPCText(asin, title);
            }
            else
            {
                return MakeEachHTMLForPCPic(asin, title);
            }
        }

        /// <summary>
        /// PCで文字ラインクの場合のhtmlを作る。
        /// </summary>
        /// <returns></returns>
        private String MakeEachHTMLForPCText(String asin, String title)
        {
            StringBuilder sb = new StringBuilder();
            // The product link carries the ASIN twice, in the path and as creativeASIN, with the
            // associate ID as tag; a 1x1 tracking image follows the anchor.
            sb.Append("<a href=\"http://www.amazon.co.jp/gp/product/");
            sb.Append(asin);
            sb.Append("?ie=UTF8&tag=");
            sb.Append(Constant.associate.AssociateID);
            sb.Append("&linkCode=as2&camp=247&creative=1211&creativeASIN=");
            sb.Append(asin);
            sb.Append("\">");
            sb.Append(title);
            sb.Append("</a><img src=\"http://www.assoc-amazon.jp/e/ir?t=");
            sb.Append(Constant.associate.AssociateID);
            sb.Append("&l=as2&o=9&a=");
            sb.Append(asin);
            sb.Append("\" width=\"1\" height=\"1\" border=\"0\" alt=\"\" style=\"border:none !important; margin:0px !important;\" />");
            return sb.ToString();
        }

        /// <summary>
        /// PCで画像を使う場合
        /// </summary>
        /// <returns></returns>
        private String MakeEachHTMLForPCPic(String asin, String title)
        {
            StringBuilder sb = new StringBuilder();
            // Builds the iframe src query one parameter at a time; each colour has its leading "#"
            // removed by Substring(1).
            sb.Append("<iframe src=\"http://rcm-jp.amazon.co.jp/e/cm?t=");
            sb.Append(Constant.associate.AssociateID);
            sb.Append("&o=9&p=8&l=as1&asins=");
            sb.Append(asin);
            sb.Append("&fc1=");
            sb.Append(Constant.associate.TextColor.Substring(1));
            sb.Append("&");
            if (Constant.associate.IsForPCandUseBigImage == true)
            {
                sb.Append("IS2=1&lt1=");
            }
            else
            {
                sb.Append("IS1=1&lt1=");
            }
            // The value after lt1= is an HTML target name: _blank when a new window is wanted,
            // otherwise _top.
            if (Constant.associate.IsForPCandShowNewWindow == true)
            {
                sb.Append("_blank");
            }
            else
            {
                sb.Append("_top");
            }
            sb.Append("&lc1=");
            sb.Append(Constant.associate.LinkColor.Substring(1));
            sb.Append("&bc1=");
            if (Constant.associate.IsForPCandShowBorder == true)
            {
                sb.Append("000000");//枠線　黒
            }
            else
            {
                sb.Append("FFFFFF");//枠線　白
            }
            sb.Append("&bg1=");
            sb.Append(Constant.associate.BGColor.Substring(1));
            sb.Append("&f=ifr");
            // Values other than 1 or 2 add no price parameter.
            if (Constant.associate.PriceDisplayOption == 1)
            {
                sb.Append("&nou=1");
            }
            else if (Constant.associate.PriceDisplayOption == 2)
            {
                sb.Append("&npa=1");
            }
            //// これはここでいれておかなければならない。よくわからんが
            sb.Append("\"");
            // Fixed 120 by 240 pixel frame with no scroll bars and no frame border.
            sb.Append("style=\"width:120px;height:240px;\" scrolling=\"no\" marginwidth=\"0\" marginheight=\"0\" frameborder=\"0\"></iframe>");
            return sb.ToString();
        }

        /// <summary>
        /// モーバイル向けのhtmlを作る
        /// </summary>
        /// <returns></returns>
        private String MakeEachHTMLForMovable(String asin, String title)
        {
            // Reads the shared Constant.associate flag, unlike the PC branch, which reads this
            // instance.
            if (Constant.associate.IsForMovalbeText == true)
            {
                return MakeEachHTMLForMovalbleText(asin, title);
            }
            else
            {
                return MakeEachHTMLForMovaleImage(asin, title);
            }
        }

        /// <summary>
        /// モバイル向けで文字リンクの場合のhtmlを作る
        /// </summary>
        /// <returns></returns>
        private String MakeEachHTMLForMovalbleText(String asin, String title)
        {
            StringBuilder sb = new StringBuilder();
            // The mobile link goes through a redirect URL carrying the ASIN in a and the associate
            // ID in at; the title is used both as the alt attribute and as the link text.
            sb.Append("<a href=\"http://www.amazon.co.jp/gp/aw/rd.html?ie=UTF8&dl=1&uid=NULLGWDOCOMO&lc=msn&a=");
            sb.Append(asin);
            sb.Append("&at=");
            sb.Append(Constant.associate.AssociateID);
            sb.Append("&url=%2Fgp%2Faw%2Fd.html\" alt=\"");
            sb.Append(title);
            sb.Append("\">");
            sb.Append(title);
            sb.Append("</a><img src=\"http://www.assoc-amazon.jp/e/ir?t=");
            sb.Append(Constant.associate.AssociateID);
            // Unlike the PC text link, this tracking pixel separates its query with "&amp;".
            sb.Append("&amp;l=msn&amp;o=9&amp;a=");
            sb.Append(asin);
            sb.Append("\" width=\"1\" height=\"1\" border=\"0\" alt=\"\" style=\"border:none !important; margin:0px !important;\" />");
            return sb.ToString();
        }

        /// <summary>
        /// モバイル向けで画像の場合のhtmlを作る
        /// </summary>
        /// <returns></returns>
        private String MakeEachHTMLForMovaleImage(String asin, String title)
        {
            // Example: with MovableImageSize 1, MovableImageType 0 and ASIN B, the image URL ends
            // in B.09._AA60_FMjpg_.jpg and is drawn at 60 by 60.
            String picSize = "";
            if (Constant.associate.MovableImageSize == 0)
            {
                picSize = "40";
            }
            else if (Constant.associate.MovableImageSize == 1)
            {
                picSize = "60";
            }
            else
            {
                picSize = "80";
            }
            String picExt = "";
            if (Constant.associate.MovableImageType == 0)
            {
                picExt = "jpg";
            }
            else
            {
                picExt = "gif";
            }
            StringBuilder sb = new StringBuilder();
            // Same redirect link as the mobile text form, but it wraps the product image instead
            // of the title.
            sb.Append("<a href=\"http://www.amazon.co.jp/gp/aw/rd.html?ie=UTF8&dl=1&uid=NULLGWDOCOMO&lc=msn&a=");
            sb.Append(asin);
            sb.Append("&at=");
            sb.Append(Constant.associate.AssociateID);
            sb.Append("&url=%2Fgp%2Faw%2Fd.html\" alt=\"");
            sb.Append(title);
            // The picture is the product's own, found by its ASIN and the Japanese store's code
            // (09). The size and format segments follow.
            sb.Append("\"><img src=\"http://ec1.images-amazon.com/images/P/");
            sb.Append(asin);
            sb.Append(".09._AA");
            sb.Append(picSize);
            sb.Append("_FM");
            sb.Append(picExt);
            sb.Append("_.jpg\" width=\"");
            sb.Append(picSize);
            sb.Append("\" style=\"vertical-align:middle;\" height=\"");
            sb.Append(picSize);
            sb.Append("\" border=\"0\" /></a><img src=\"http://www.assoc-amazon.jp/e/ir?t=");
            sb.Append(Constant.associate.AssociateID);
            sb.Append("&amp;l=msn&amp;o=9&amp;a=");
            sb.Append(asin);
            sb.Append("\" width=\"1\" height=\"1\" border=\"0\" alt=\"\" style=\"border:none !important; margin:0px !important;\" />");
            return sb.ToString();
        }

        /// <summary>
        /// メモを含めたテーブルを作る　for Me
        /// </summary>
        /// <param name="gariList"></param>
        /// <returns></returns>
        public String MakeHTMLForMe(List<GscAndResponsItem> gariList, String memo)
        {
            // An empty list returns an empty string before any layout is chosen.
            if (gariList.Count == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            // The layout is chosen from Constant.associate: PC text gives one row per item, PC
            // picture gives five-item blocks, and mobile settings give an empty string even for a
            // non-empty list. The snippet inside either layout still follows this instance's flags
            // through MakeEachHTML.
            if ((Constant.associate.IsForPC == true) && (Constant.associate.IsForPCandOnlyText == true))
            {
                Change_sb_WithoutPic(gariList, memo, sb);
            }
            else if ((Constant.associate.IsForPC == true) && (Constant.associate.IsForPCandOnlyText == false))
            {
                Change_sb_WithPic(gariList, memo, sb);
            }
            else
            {
                sb = new StringBuilder("");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Appends table rows to sb, grouping items five to a nested table. The first block's
        /// leading row carries the memo, and later blocks get an empty row in its place.
        /// </summary>
        private void Change_sb_WithPic(List<GscAndResponsItem> gariList, String memo, StringBuilder sb)
        {
            sb.Append("<!-- ここが読み込み毎の切れ目 -->\r\n");
            int count = 0;
            foreach (GscAndResponsItem gari in gariList)
            {
                // A block opens at indices 0, 5, 10 and so on.
                if (count % 5 == 0)
                {
                    sb.Append("<!-- 5件毎の一ブロック分の切れ目 -->\r\n");
                    if (count == 0)
                    {
                        sb.Append("<TR><TD>" + memo + "</TD></TR>\r\n");
                    }
                    else
                    {
                        sb.Append("<TR><TD></TD></TR>\r\n");
                    }
                    sb.Append("<TR><TD>\r\n");
                    sb.Append("<TABLE border=\"0\">\r\n");
                    sb.Append("  <TBODY>\r\n");
                    sb.Append("   <TR>\r\n");
                }
                sb.Append("<!-- 一件分の切れ目 -->\r\n");
                sb.Append("<TH>");
                sb.Append(MakeEachHTML(gari.ITEM.ASIN, gari.ITEM.ItemAttributes.Title));
                sb.Append("</TH>\r\n");
                sb.Append("<!-- Ｅｎｄ　of 一件分の切れ目 -->\r\n");

                // Indices 4, 9, 14 and so on are the last cell of a full block, so the block is
                // closed here.
                if (count % 5 == 4)
                {
                    sb.Append("   </TR>\r\n");
                    sb.Append(" </TBODY>\r\n");
                    sb.Append("</TABLE>\r\n");
                    sb.Append("</TD></TR>\r\n");
                    sb.Append("<!-- End Of ５件毎の一ブロック分の切れ目 -->\r\n");
                }
                count++;
            }

            // Closes a partial last block. With 7 items, index 4 closed the first block and index
            // 5 opened a second; the loop ends with count 7, and 7 % 5 = 2 closes it. With exactly
            // 5 items, 5 % 5 = 0 skips this because the loop already closed the block.
            if (count % 5 != 0)
            {
                sb.Append("   </TR>\r\n");
                sb.Append(" </TBODY>\r\n");
                sb.Append("</TABLE>\r\n");
                sb.Append("</TD></TR>\r\n");
                sb.Append("<!-- End Of 最後の一ブロック分の切れ目 -->\r\n");
            }
            sb.Append("<!-- 読み込み毎の　切れ目エンド -->\r\n");
        }

        /// <summary>
        /// Writes one two-cell TR row per item: the link snippet goes in the first cell, and the
        /// second holds the shared memo, a space, and the item's own GSC.Memo. Rows carry the same
        /// numbered begin/end comments as MakeHTML, and no enclosing TABLE tag is written.
        /// </summary>
        private void Change_sb_WithoutPic(List<GscAndResponsItem> gariList, String memo, StringBuilder sb)
        {
            int count = 1;

            foreach (GscAndResponsItem gari in gariList)
            {
                sb.Append("<!-- begin " + count + "/" + gariList.Count + "  " + gari.ITEM.ItemAttributes.Title + " -->\r\n");

                sb.Append("<TR>\r\n");
                sb.Append(" <TD class=\"hpb-cnt-tb-cell1\" width=\"379\"><BR> \r\n");

                sb.Append(MakeEachHTML(gari.ITEM.ASIN, gari.ITEM.ItemAttributes.Title));
                sb.Append("\r\n");
                sb.Append("</TD>\r\n");
                sb.Append("<TD class=\"hpb-cnt-tb-cell2\" width=\"352\">" + memo + " " + gari.GSC.Memo + "</TD>\r\n");
                sb.Append(" </TR>\r\n");

                sb.Append("<!-- end " + count + "/" + gariList.Count + "  " + gari.ITEM.ItemAttributes.Title + " -->\r\n");

                count++;
            }
        }
    }
}
