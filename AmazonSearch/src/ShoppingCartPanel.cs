/*
 * Keeps the cart shown on the search page in step with the service. The public adders differ only
 * in passing an ASIN or an offer listing id and a quantity, and all go through CreateOrAddItem;
 * row edits come back through ModifyQuantity. Every reply goes to ShowCart, which writes
 * Constant.CartId and Constant.HMAC after each successful reply, so the cart's identity is shared
 * static state and each call depends on the last good reply.
 */
using System;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 検索ページのカート。最初のアイテムで CartCreate、その後は直前の返答の CartId と HMAC
    /// （Constant.CartId / Constant.HMAC）を付けて CartAdd する。数量の変更と削除は CartModify。
    /// 行は ShoppingItemTitle の見出しの下に ShoppingCartItem で並べる。
    /// </summary>
    public partial class ShoppingCartPanel : UserControl, IResisterMainControlable
    {
        private MainControl _mainControl;

        public ShoppingCartPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds by ASIN with the caller's quantity; OfferListingId is sent as null.
        /// </summary>
        public void CreateOrAddItemForAmazon(string asin, int num)
        {
            CreateOrAddItem(asin, null, num);
        }

        /// <summary>
        /// Adds by offer listing id with quantity 1 and a null ASIN; the variation form entry below
        /// does the same.
        /// </summary>
        public void CreateOrAddItemForMarketSeller(string offerListingId)
        {
            CreateOrAddItem(null, offerListingId, 1);
        }

        public void CreateOrAddItemForVariationForm(string offerListId)
        {
            CreateOrAddItem(null, offerListId, 1);
        }

        private void CreateOrAddItem(string asin, string offerListingId, int num)
        {
            Cart[] carts;
            // Runs outside the try, so an exception from it does not become the connection
            // message.
            Constant.AjustWaitingTime();
            try
            {
                Constant.SetDestinationAndPolicy();
                // Until ShowCart has stored a CartId this creates a new cart; after that, items
                // are added to the stored cart along with its HMAC.
                if (Constant.CartId == "")
                {
                    CartCreate request = new CartCreate();
                    request.AssociateTag = Constant.AssociateTag;
                    request.SubscriptionId = Constant.SubscriptionId;
                    CartCreateRequestItem item = new CartCreateRequestItem();
                    item.ASIN = asin;
                    item.OfferListingId = offerListingId;
                    item.Quantity = num.ToString();
                    CartCreateRequest request1 = new CartCreateRequest();
                    request1.Items = new CartCreateRequestItem[] { item };
                    request.Request = new CartCreateRequest[] { request1 };
                    CartCreateResponse response = Constant.api.CartCreate(request);
                    // A null response leaves carts null, which ShowCart reports instead of
                    // drawing.
                    carts = response == null ? null : response.Cart;
                }
                else
                {
                    CartAdd request = new CartAdd();
                    request.AssociateTag = Constant.AssociateTag;
                    request.SubscriptionId = Constant.SubscriptionId;
                    CartAddRequestItem item = new CartAddRequestItem();
                    item.ASIN = asin;
                    item.OfferListingId = offerListingId;
                    item.Quantity = num.ToString();
                    CartAddRequest request1 = new CartAddRequest();
                    request1.CartId = Constant.CartId;
                    request1.HMAC = Constant.HMAC;
                    request1.Items = new CartAddRequestItem[] { item };
                    request.Request = new CartAddRequest[] { request1 };
                    CartAddResponse response = Constant.api.CartAdd(request);
                    carts = response == null ? null : response.Cart;
                }
            }
            catch
            {
                // Any exception, including one from SetDestinationAndPolicy, lands here; returning
                // skips ShowCart, so the stored CartId, HMAC and rows stay as they were.
                MessageBox.Show("接続が確立できません");
                return;
            }
            ShowCart(carts);
        }

        /// <summary>
        /// 行の数量を変える。0 はその行の削除。
        /// </summary>
        internal void ModifyQuantity(string cartItemId, int quantity)
        {
            // The request takes CartId and HMAC as the last successful ShowCart left them.
            CartModify request = new CartModify();
            request.AssociateTag = Constant.AssociateTag;
            request.SubscriptionId = Constant.SubscriptionId;
            CartModifyRequestItem item = new CartModifyRequestItem();
            item.CartItemId = cartItemId;
            item.Quantity = quantity.ToString();
            CartModifyRequest request1 = new CartModifyRequest();
            request1.CartId = Constant.CartId;
            request1.HMAC = Constant.HMAC;
            request1.Items = new CartModifyRequestItem[] { item };
            request.Request = new CartModifyRequest[] { request1 };
            Constant.AjustWaitingTime();
            CartModifyResponse response;
            try
            {
                Constant.SetDestinationAndPolicy();
                response = Constant.api.CartModify(request);
            }
            catch
            {
                MessageBox.Show("接続が確立できません");
                return;
            }
            ShowCart(response == null ? null : response.Cart);
        }

        /// <summary>
        /// 返答のカートを表示し、次の呼び出しのために CartId と HMAC を覚える。
        /// </summary>
        private void ShowCart(Cart[] carts)
        {
            // The shown rows and stored ids are left untouched.
            if (carts == null)
            {
                MessageBox.Show("サーバーからのレスポンスがないのでカートを表示できません。");
                return;
            }
            Cart cart = carts[0];
            // On a service error only the first message is shown, and CartId and HMAC keep their
            // old values.
            if (cart.Request != null && cart.Request.Errors != null)
            {
                MessageBox.Show(cart.Request.Errors[0].Message);
                return;
            }
            // Stored before the rows are rebuilt; the next CartAdd or CartModify sends these.
            Constant.CartId = cart.CartId;
            Constant.HMAC = cart.HMAC;
            // Drops every old row; each new row holds this panel so its edits call ModifyQuantity.
            this.panelItems.Controls.Clear();
            CartItem[] items = cart.CartItems == null ? null : cart.CartItems.CartItem;
            // 上端に寄せる行は後から加えたものほど上に来るので、後ろの行から加える。
            for (int i = (items == null ? 0 : items.Length) - 1; i >= 0; i--)
            {
                // With items A, B, C this adds C, then B, then A, so the panel shows A, B, C from
                // the top.
                ShoppingCartItem line = new ShoppingCartItem(items[i], this);
                line.Dock = DockStyle.Top;
                this.panelItems.Controls.Add(line);
            }
            // With no items the subtotal box is emptied instead of reading SubTotal.
            this.textBoxSubTotal.Text = items == null ? "" : cart.CartItems.SubTotal.FormattedPrice;
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }
    }
}
