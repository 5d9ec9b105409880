/*
 * One cart row built from a service CartItem. Editing the quantity or pressing delete calls
 * ModifyQuantity on the owning ShoppingCartPanel, whose reply redraws every row.
 */
using System;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// カートの一行。ShoppingItemTitle の見出しと同じ並び（アイテム名・単価・総計／購入先・数量・削除）。
    /// 数量を変えるか削除を押すと、カートパネルが CartModify する。
    /// </summary>
    public partial class ShoppingCartItem : UserControl
    {
        private ShoppingCartPanel _shoppingCartPanel;
        private string _cartItemId;
        private int _quantity;

        public ShoppingCartItem(CartItem cartItem, ShoppingCartPanel shoppingCartPanel)
        {
            InitializeComponent();
            _shoppingCartPanel = shoppingCartPanel;
            _cartItemId = cartItem.CartItemId;
            // The service's quantity is parsed once and kept so later edits can be compared with
            // it; int.Parse throws if the text is not a whole number.
            _quantity = int.Parse(cartItem.Quantity);
            this.textBoxTitile.Text = cartItem.Title;
            this.textBoxShopName.Text = cartItem.SellerNickname;
            this.textBoxPrice.Text = cartItem.Price.FormattedPrice;
            this.textBoxTotalPrice.Text = cartItem.ItemTotal.FormattedPrice;
            this.positiveIntegerTextBoxNum.CurrentValue = _quantity;
        }

        private void positiveIntegerTextBoxNum_UserReturn(object sender, EventArgs e)
        {
            // 先に覚えておくので、行が作り直されるときの Leave で二度送らない。
            int num = this.positiveIntegerTextBoxNum.CurrentValue;
            // An unchanged value, such as 3 entered over 3, sends nothing.
            if (num != _quantity)
            {
                _quantity = num;
                _shoppingCartPanel.ModifyQuantity(_cartItemId, num);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _shoppingCartPanel.ModifyQuantity(_cartItemId, 0);
        }
    }
}
