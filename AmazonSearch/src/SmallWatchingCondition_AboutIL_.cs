using System.Collections.Generic;
using System.Text.RegularExpressions;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// Base for one rule on a watched item (an item lookup). A rule reads the first item of the
    /// result and returns what it met, or null when it is not met.
    /// </summary>
    public abstract class SmallWatchingConditionForIL
    {
        public abstract string Condition();
        public abstract string IsPassCondition(List<Item> list);

        /// <summary>
        /// Moves the rule to the item as it is now and returns this same instance.
        /// </summary>
        internal virtual SmallWatchingConditionForIL AutoUpdatedSecIL(List<Item> list)
        {
            return this;
        }

        protected static Item FirstItem(List<Item> list)
        {
            return (list == null || list.Count == 0) ? null : list[0];
        }

        /// <summary>
        /// The listing of the shop's own offer. Watches look the item up with the shop's merchant
        /// id, so an offer without merchant data is taken as the shop's too. Null when none.
        /// </summary>
        internal static OfferListing AmazonListing(Item item)
        {
            if (item == null || item.Offers == null || item.Offers.Offer == null)
            {
                return null;
            }
            foreach (Offer o in item.Offers.Offer)
            {
                if ((o.Merchant == null || o.Merchant.MerchantId == Constant.AmazonMerchantID)
                    && o.OfferListing != null && o.OfferListing.Length > 0)
                {
                    return o.OfferListing[0];
                }
            }
            return null;
        }

        protected static string Amount(Price p)
        {
            return p == null ? null : p.Amount;
        }

        protected static OfferSummary Summary(Item item)
        {
            return item == null ? null : item.OfferSummary;
        }
    }

    /// <summary>
    /// Base of the rules that compare one whole number of the item with the user's threshold.
    /// The texts are the setting panel's labels around the number.
    /// </summary>
    public abstract class SWCFIL_IntCondition : SmallWatchingConditionForIL
    {
        protected int _intCondition;

        protected SWCFIL_IntCondition(int intCondition)
        {
            _intCondition = intCondition;
        }

        public int IntCondition
        {
            get { return _intCondition; }
        }

        protected abstract string Before { get; }
        protected abstract string After { get; }

        /// <summary>
        /// The item's number as the service gives it, or null when the item has none.
        /// </summary>
        protected abstract string Value(Item item);

        /// <summary>
        /// "より大きく/多くなった時": met when the number is above the threshold.
        /// </summary>
        protected virtual bool IsPass(int value)
        {
            return value > _intCondition;
        }

        public override string Condition()
        {
            return Before + _intCondition + After;
        }

        public override string IsPassCondition(List<Item> list)
        {
            int v;
            if (!int.TryParse(Value(FirstItem(list)), out v) || !IsPass(v))
            {
                return null;
            }
            return Condition() + "（現在 " + v + "）";
        }

        /// <summary>
        /// The threshold becomes the current number, so the rule next meets a further change.
        /// </summary>
        internal override SmallWatchingConditionForIL AutoUpdatedSecIL(List<Item> list)
        {
            int v;
            if (int.TryParse(Value(FirstItem(list)), out v))
            {
                _intCondition = v;
            }
            return this;
        }
    }

    /// <summary>
    /// "円未満になった時": met when the price is below the threshold.
    /// </summary>
    public abstract class SWCFIL_PriceBelow : SWCFIL_IntCondition
    {
        protected SWCFIL_PriceBelow(int n) : base(n) { }
        protected override string After { get { return "円未満になった時"; } }
        protected override bool IsPass(int value)
        {
            return value < _intCondition;
        }
    }

    public class SWCFIL_AmazonPrice : SWCFIL_PriceBelow
    {
        public SWCFIL_AmazonPrice(int n) : base(n) { }
        protected override string Before { get { return "Amazonでの価格が"; } }
        protected override string Value(Item item)
        {
            OfferListing l = AmazonListing(item);
            return l == null ? null : Amount(l.Price);
        }
    }

    public class SWCFIL_AmazonDiscount : SWCFIL_IntCondition
    {
        public SWCFIL_AmazonDiscount(int n) : base(n) { }
        protected override string Before { get { return "Amazonでの値引きが"; } }
        protected override string After { get { return "円より大きくなった時"; } }
        protected override string Value(Item item)
        {
            OfferListing l = AmazonListing(item);
            return l == null ? null : Amount(l.AmountSaved);
        }
    }

    public class SWCFIL_AmazonDiscountRate : SWCFIL_IntCondition
    {
        public SWCFIL_AmazonDiscountRate(int n) : base(n) { }
        protected override string Before { get { return "Amazonでの値引き率が"; } }
        protected override string After { get { return "％より大きくなった時"; } }
        protected override string Value(Item item)
        {
            OfferListing l = AmazonListing(item);
            return l == null ? null : l.PercentageSaved;
        }
    }

    public class SWCFIL_AmazonReviewerNum : SWCFIL_IntCondition
    {
        public SWCFIL_AmazonReviewerNum(int n) : base(n) { }
        protected override string Before { get { return "レビュー数が"; } }
        protected override string After { get { return "件より多くなった時"; } }
        protected override string Value(Item item)
        {
            return (item == null || item.CustomerReviews == null) ? null : item.CustomerReviews.TotalReviews;
        }
    }

    /// <summary>
    /// "Amazonの在庫が１以上 N 以下になった時": met while the shop has stock but no more than N.
    /// </summary>
    public class SWCFIL_AmazonStock : SWCFIL_IntCondition
    {
        public SWCFIL_AmazonStock(int n) : base(n) { }
        protected override string Before { get { return "Amazonの在庫が１以上"; } }
        protected override string After { get { return "以下になった時"; } }
        protected override string Value(Item item)
        {
            OfferListing l = AmazonListing(item);
            return l == null ? null : l.Quantity;
        }
        protected override bool IsPass(int value)
        {
            return value >= 1 && value <= _intCondition;
        }

        /// <summary>
        /// As the setting panel does: one less than the stock now, so a fall in stock is met.
        /// </summary>
        internal override SmallWatchingConditionForIL AutoUpdatedSecIL(List<Item> list)
        {
            base.AutoUpdatedSecIL(list);
            if (_intCondition > 1)
            {
                _intCondition--;
            }
            return this;
        }
    }

    public class SWCFIL_LowestNewPrice : SWCFIL_PriceBelow
    {
        public SWCFIL_LowestNewPrice(int n) : base(n) { }
        protected override string Before { get { return "新品の最低価格が"; } }
        protected override string Value(Item item)
        {
            OfferSummary s = Summary(item);
            return s == null ? null : Amount(s.LowestNewPrice);
        }
    }

    public class SWCFIL_LowestNewCount : SWCFIL_IntCondition
    {
        public SWCFIL_LowestNewCount(int n) : base(n) { }
        protected override string Before { get { return "新品の取り扱い店数が"; } }
        protected override string After { get { return "店より多くなった時"; } }
        protected override string Value(Item item)
        {
            OfferSummary s = Summary(item);
            return s == null ? null : s.TotalNew;
        }
    }

    public class SWCFIL_LowestUsedPrice : SWCFIL_PriceBelow
    {
        public SWCFIL_LowestUsedPrice(int n) : base(n) { }
        protected override string Before { get { return "中古の最低価格が"; } }
        protected override string Value(Item item)
        {
            OfferSummary s = Summary(item);
            return s == null ? null : Amount(s.LowestUsedPrice);
        }
    }

    public class SWCFIL_LowestUsedCount : SWCFIL_IntCondition
    {
        public SWCFIL_LowestUsedCount(int n) : base(n) { }
        protected override string Before { get { return "中古の件数が"; } }
        protected override string After { get { return "件より多くなった時"; } }
        protected override string Value(Item item)
        {
            OfferSummary s = Summary(item);
            return s == null ? null : s.TotalUsed;
        }
    }

    public class SWCFIL_LowestCollectionPrice : SWCFIL_PriceBelow
    {
        public SWCFIL_LowestCollectionPrice(int n) : base(n) { }
        protected override string Before { get { return "コレクションの最低価格が"; } }
        protected override string Value(Item item)
        {
            OfferSummary s = Summary(item);
            return s == null ? null : Amount(s.LowestCollectiblePrice);
        }
    }

    public class SWCFIL_LowestCollectionCount : SWCFIL_IntCondition
    {
        public SWCFIL_LowestCollectionCount(int n) : base(n) { }
        protected override string Before { get { return "コレクションの件数が"; } }
        protected override string After { get { return "件より多くなった時"; } }
        protected override string Value(Item item)
        {
            OfferSummary s = Summary(item);
            return s == null ? null : s.TotalCollectible;
        }
    }

    /// <summary>
    /// Base of the rules on the shop's delivery text (the offer listing's Availability).
    /// </summary>
    public abstract class SWFIL_Shipment : SmallWatchingConditionForIL
    {
        protected abstract string Pattern { get; }

        public override string IsPassCondition(List<Item> list)
        {
            OfferListing l = AmazonListing(FirstItem(list));
            if (l == null || l.Availability == null || !Regex.IsMatch(l.Availability, Pattern))
            {
                return null;
            }
            return Condition() + "（" + l.Availability + "）";
        }
    }

    /// <summary>
    /// In stock, shipped within 24 hours: "在庫あり。" (or "通常24時間以内に発送").
    /// </summary>
    public class SWFIL_Shipment24 : SWFIL_Shipment
    {
        protected override string Pattern { get { return "在庫あり|24時間以内"; } }
        public override string Condition()
        {
            return "Amazonでの配送状況が「在庫あり。」になった時";
        }
    }

    /// <summary>
    /// Shipped within days: "通常2～3日以内に発送" and the like, one digit each side.
    /// </summary>
    public class SWFIL_Shipment2to3days : SWFIL_Shipment
    {
        protected override string Pattern { get { return "通常[1-9][～~〜][1-9]日以内"; } }
        public override string Condition()
        {
            return "Amazonでの配送状況が「通常1～9日以内」になった時";
        }
    }
}
