/*
 * Pairs one search condition with a growing list of returned items. AddItem appends to that list,
 * and GetItemLists and ItemList both hand out the same list.
 */
using System.Collections.Generic;

namespace AmazonSearch
{
    /// <summary>
    /// 創成した自前の検索条件(GSearchCondition)とAmazonからの返答(List<Item>)をペアとして保持するクラス
    /// 検索条件を変えた場合等にListを変更するための使用を想定している
    /// 各検索条件にアイテムが入っているため、全検索条件アイテムリストになる
    /// </summary>
    public class GscAndResponsItems
    {
        private GSearchCondition _gsc;

        /// <summary>
        /// Created once and never replaced, so callers get the live list and any edits they make
        /// show up here.
        /// </summary>
        private List<AmazonProductAdvtApi.Item> _itemList = new List<AmazonProductAdvtApi.Item>();
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gsc"></param>
        public GscAndResponsItems(GSearchCondition gsc)
        {
            _gsc = gsc;
        }

        /// <summary>
        /// 創成した自前の検索条件を返す
        /// </summary>
        /// <returns></returns>
        public GSearchCondition GetGSearchCondition()
        {
            return _gsc;
        }

        /// <summary>
        /// GSearchConditionを再設定する
        /// </summary>
        /// <param name="gsc">設定するGSearchCondition</param>
        public void SetGSearchCondition(GSearchCondition gsc)
        {
            // Replacing the condition keeps the items already collected.
            _gsc = gsc;
        }

        /// <summary>
        /// Itemのリストを返す
        /// </summary>
        /// <returns></returns>
        public List<AmazonProductAdvtApi.Item> GetItemLists()
        {
            return _itemList;
        }

        /// <summary>
        /// itemをListに追加する
        /// </summary>
        public void AddItem(AmazonProductAdvtApi.Item item)
        {
            // Appends without checks, so duplicates and nulls are kept in order of arrival.
            _itemList.Add(item);
        }

        public List<AmazonProductAdvtApi.Item> ItemList
        {
            get { return _itemList; }
        }
    }
}
