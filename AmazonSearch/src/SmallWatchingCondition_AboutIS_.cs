/*
 * Keeps a set of ASINs from an earlier item list and reports the items in a later list whose ASIN
 * is not in that set. The abstract base holds the ASIN list, and AutoUpdatedSecIS replaces it with
 * the ASINs of a fresh list, so later checks compare against the latest results. SWCFIS_NewItemIn
 * fills the set in its constructor, and its two IsPassCondition methods each build a text report,
 * one for desktop and one for mobile, returning null when nothing is new.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    public abstract class SmallWatchingConditionForIS
    {
        public abstract string Condition();
        /// <summary>
        /// ASINs already seen; null in SWCFIS_NewItemIn when its constructor got a null list.
        /// </summary>
        protected List<string> _asinList;
        public List<string> AsinList
        {
            get { return _asinList; }
        }

        public abstract string IsPassCondition(List<Item> list);
        public abstract string IsPassConditionForMobile(List<Item> list);
        
        internal SmallWatchingConditionForIS AutoUpdatedSecIS(List<Item> list)
        {
            // The clear happens before the refill, so an exception mid-loop leaves only the ASINs
            // added up to that point. It still returns this. _asinList is created here when null,
            // since this line is outside the try.
            if (_asinList == null)
            {
                _asinList = new List<string>();
            }
            _asinList.Clear();
            try
            {
                // A null list throws on Count here and is caught, leaving the ASIN list empty.
                for (int i = 0; i < list.Count; i++)
                {
                    this._asinList.Add(list[i].ASIN);
                }
            }
            catch
            {
                return this;
            }

            return this;
        }
        
    }


    public class SWCFIS_NewItemIn : SmallWatchingConditionForIS
    {
        public SWCFIS_NewItemIn(List<Item> itemList)
        {
            // With a null list _asinList stays null, and the IsPassCondition methods then report
            // every item as new.
            if (itemList == null)
            {
                return;
            }

            this._asinList = new List<string>();
            for (int i = 0; i < itemList.Count; i++)
            {
                // Each item is guarded on its own, so one failing entry is skipped while the rest
                // are still recorded.
                try
                {
                    _asinList.Add(itemList[i].ASIN);
                }
                catch{}
            }        
        }


        
        public override string Condition()
        {
            return "新しいアイテムが見つかる";
        }

        public override string IsPassCondition(List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    // Example: seen ASINs {A, B} and a new list [A, C] give a report containing
                    // only C's title and detail URL.
                    if (_asinList == null || !_asinList.Contains(itemList[i].ASIN))
                    {
                        // A missing ItemAttributes gives an empty title but still adds the URL
                        // line.
                        sb.Append((itemList[i].ItemAttributes != null ? itemList[i].ItemAttributes.Title : "") + "\n" + "url:" + itemList[i].DetailPageURL + "\n\n");
                    }
                }
            }
            catch{}

            // Returning null rather than an empty string is how a caller can tell that no new item
            // was found; a null itemList also ends here, through the catch.
            if (sb.ToString().Length      ==     0)
            {
                return null;
            }
            else
            {
                return sb.ToString();
            }
            
        }

        public override string IsPassConditionForMobile(List<Item> itemList)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (_asinList == null || !_asinList.Contains(itemList[i].ASIN))
                    {
                        sb.Append((itemList[i].ItemAttributes != null ? itemList[i].ItemAttributes.Title : "") + "\n");
                        // Unlike the desktop report, this line is built from the ASIN instead of
                        // DetailPageURL.
                        sb.Append("URL:http://www.amazon.co.jp/gp/aw/rd.html?ie=UTF8&dl=1&uid=NULLGWDOCOMO&lc=msn&a=" + itemList[i].ASIN + 
                            "&at=YOUR_ASSOCIATE_TAG&url=%2Fgp%2Faw%2Fd.html\n");
                    }
                }
            }
            catch { }

            if (sb.ToString().Length == 0)
            {
                return null;
            }
            else
            {               
                // The header is added only when at least one item was found, so the null result
                // for nothing new is kept.
                return "以下のアイテムが新規に検索されました。\n\n" + sb.ToString();
            }

        }


    }
}
