/*
 * Base for one item-information entry. It holds the control the entry is shown in, a sort priority
 * and the MainControl, and subclasses build the display panel. Each GetUserControlPanel call
 * returns a new control.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// アイテム情報１項目。表示先のコンテナと並び順を持ち、パネルは GetUserControlPanel で作る。
    /// 並び順は sortPriority の小さい順（List.Sort で使う）。
    /// </summary>
    abstract class GItemInfo : IComparable
    {
        private Control _container;
        protected double _sortPriority;
        protected MainControl _mainControl;

        protected GItemInfo(Control container, double sortPriority, MainControl mainControl)
        {
            _container = container;
            _sortPriority = sortPriority;
            _mainControl = mainControl;
        }

        public Control Container
        {
            get
            {
                return _container;
            }
        }

        public abstract UserControl GetUserControlPanel();

        /// <summary>
        /// Comparing with an object that is not a GItemInfo throws InvalidCastException. For
        /// example, 1.0 against 2.5 gives a negative result, so 1.0 sorts first.
        /// </summary>
        public int CompareTo(object obj)
        {
            return _sortPriority.CompareTo(((GItemInfo)obj)._sortPriority);
        }
    }
}
