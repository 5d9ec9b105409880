/*
 * Shows a product's description for one ASIN in a read-only text box and caches the built text in
 * a shared table, so it is fetched at most once per ASIN after a success. SetAsin chooses the
 * item. LoadData shows the cached text or calls LookUp, which queries the product API and turns
 * the title, features and editorial reviews into plain text. When a lookup fails, a message box
 * appears, nothing is cached, and the box stays empty, so the next LoadData tries again. The close
 * button hands control back to the registered MainControl.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 商品の説明を大きく表示するページ。ASIN の ItemLookup（ItemAttributes, EditorialReview）で
    /// タイトル・特徴・説明を取り寄せ、文章にしたものを Constant.productDescriptionTable に ASIN ごとに持つ。
    /// 表示されている間だけ読み込む（MainControl.SelectedItemChangedFormResultIL）。
    /// </summary>
    public partial class ProductDescription : UserControl, IResisterMainControlable
    {
        /// <summary>
        /// Set by ResisterMainControl; the close button needs it.
        /// </summary>
        private MainControl _mainControl;
        /// <summary>
        /// "" means no item is chosen; Clear resets it to this.
        /// </summary>
        private string _asin = "";

        public ProductDescription()
        {
            InitializeComponent();
        }

        public void SetAsin(string asin)
        {
            _asin = asin;
        }

        public void LoadData()
        {
            // Blanking first means a failed lookup or a missing ASIN leaves no earlier item's text
            // on screen.
            this.textBoxDescription.Text = "";
            if (_asin == null || _asin == "")
            {
                return;
            }
            // Only successful lookups are added, so an ASIN whose lookup returned null is looked
            // up again on the next call.
            if (!Constant.productDescriptionTable.Contains(_asin))
            {
                string st = LookUp(_asin);
                if (st == null)
                {
                    return;
                }
                Constant.productDescriptionTable.Add(_asin, st);
            }
            this.textBoxDescription.Text = (string)Constant.productDescriptionTable[_asin];
        }

        /// <summary>
        /// 説明の文章を返す。取り寄せられなかったときは null。
        /// </summary>
        private static string LookUp(string asin)
        {
            // One request for a single ASIN, asking for the attribute and editorial review groups
            // the text is built from.
            AmazonProductAdvtApi.ItemLookup request = new AmazonProductAdvtApi.ItemLookup();
            request.AssociateTag = Constant.AssociateTag;
            request.SubscriptionId = Constant.SubscriptionId;
            AmazonProductAdvtApi.ItemLookupRequest request1 = new AmazonProductAdvtApi.ItemLookupRequest();
            request1.ResponseGroup = new string[] { "ItemAttributes", "EditorialReview" };
            request1.ItemId = new string[] { asin };
            request1.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
            request.Request = new AmazonProductAdvtApi.ItemLookupRequest[] { request1 };
            // Called before the call to the service on every lookup.
            Constant.AjustWaitingTime();
            AmazonProductAdvtApi.ItemLookupResponse response;
            // Any exception from setting up or sending the call is reported as no connection and
            // yields null.
            try
            {
                Constant.SetDestinationAndPolicy();
                response = Constant.api.ItemLookup(request);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return null;
            }
            // A missing response or item list yields null, so nothing is cached.
            if (response == null || response.Items == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないので商品の説明を表示できません。");
                return null;
            }
            // Only the first error of the first result is shown.
            if (response.Items[0].Request.Errors != null)
            {
                MessageBox.Show(response.Items[0].Request.Errors[0].Message);
                return null;
            }
            // The text is built from the first item of the first result.
            AmazonProductAdvtApi.Item item = response.Items[0].Item[0];
            StringBuilder sb = new StringBuilder();
            // With title T, one feature F and one review from source S, the text reads "【タイトル】",
            // T, then "【特徴】" with "・F", then "【S】" and the review, each block followed by a blank
            // line.
            sb.Append("【タイトル】\r\n").Append(item.ItemAttributes.Title).Append("\r\n\r\n");
            // The feature block is left out entirely when there are no features.
            if (item.ItemAttributes.Feature != null)
            {
                sb.Append("【特徴】\r\n");
                foreach (string f in item.ItemAttributes.Feature)
                {
                    sb.Append("・").Append(f).Append("\r\n");
                }
                sb.Append("\r\n");
            }
            if (item.EditorialReviews == null)
            {
                sb.Append("このアイテムに対する説明はありません。");
            }
            else
            {
                foreach (var er in item.EditorialReviews)
                {
                    // Review content goes through EditorialViews.HtmlToText before it is added.
                    sb.Append("【").Append(er.Source).Append("】\r\n").Append(EditorialViews.HtmlToText(er.Content)).Append("\r\n\r\n");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Forgets the ASIN so a later LoadData shows nothing until SetAsin is called again.
        /// </summary>
        public void Clear()
        {
            _asin = "";
            this.textBoxDescription.Text = "";
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Asks MainControl to close this page; this throws if no MainControl was registered.
            _mainControl.CloseMeFromProductDescription();
        }
    }
}
