#region using
using System.Windows.Forms;
using ConditionComboBox;
using AmazonSearch.Properties;
#endregion

namespace AmazonSearch
{
    /// <summary>
    /// 商品
    /// </summary>
    public class Product
    {
        /// <summary>
        /// 商品の項目
        /// </summary>
        AmazonProductAdvtApi.Items _items;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="items"></param>
        public Product(AmazonProductAdvtApi.Items items)
        {
            // The items are only stored; the class reads nothing from them here.
            _items = items;
        }
    }
}
