/*
 * Sorts ListView result rows by the text of one sub-item column, reading that text as plain text,
 * an integer, a date, a yen price, a point count or a percentage. The reading is taken from the
 * per-column mode table when it covers the column, otherwise from Mode. Assigning Column the index
 * it already holds flips the order between ascending and descending, so a header-click handler can
 * assign the clicked index each time. Compare applies the order last: descending negates the
 * result, and SortOrder.None makes every pair compare equal.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Addressing;

namespace AmazonSearch
{
	#region ListViewItemComparerForResultItemsList

	/// <summary>
	/// 結果一覧の ListViewItem を列ごとの比較モードで並び替えるクラス
	/// </summary>
	public class ListViewItemComparerForResultItemsList : System.Collections.IComparer
	{
		public enum ComparerMode
		{
			String,
			Integer,
			DateTime,
			Price,
			Point,
			Off
		};

		/// <summary>
		/// 並び替える際の列
		/// </summary>
		private int _column;
		public int Column
		{
			get{return _column;}
			set
			{
				// Re-selecting the current column toggles the order, but an order of None stays
				// None; switching to another column keeps the current order unchanged.
				if (_column == value)
				{
					if (_order == SortOrder.Ascending)
					{
						_order = SortOrder.Descending;
					}
					else if (_order == SortOrder.Descending)
					{
						_order = SortOrder.Ascending;
					}
				}

				else
				{
					// なにもしない
				}

				_column = value;
			}
		}

		/// <summary>
		/// 並び替えの結果として採用する値（昇順or降順）
		/// </summary>
		private System.Windows.Forms.SortOrder _order;
		public System.Windows.Forms.SortOrder Order
		{
			get{return _order;}
			set{_order = value;}
		}

		/// <summary>
		/// 比較モード
		/// </summary>
		private ComparerMode _mode;
		public ComparerMode Mode
		{
			get{return _mode;}
			set{_mode = value;}
		}

		/// <summary>
		/// 列、並べ方、比較モードを受けとるコンストラクタ
		/// </summary>
		public ListViewItemComparerForResultItemsList(int col , SortOrder ord, ComparerMode cmod)
		{
			this._column = col;
			this._order = ord;
			this._mode  = cmod;
		}

		/// <summary>
		/// 何もパラメータを受けとらないコンストラクタ
		/// </summary>
		public ListViewItemComparerForResultItemsList()
		{
			_column =	0;
			_order =	SortOrder.Ascending;
			_mode =		ComparerMode.String;
		}

		/// <summary>
		/// Indexed by column number. When it has an entry for the column being sorted, Compare
		/// copies that entry into Mode, so Mode afterwards holds the last mode used.
		/// </summary>
		private ComparerMode[] _columnModes;
		public ComparerMode[] ColumnModes
		{
			set { _columnModes = value; }
		}

		public int Compare(object x, object y)
		{
			int i = 0;
			ListViewItem itemx = (System.Windows.Forms.ListViewItem) x;
			ListViewItem itemy = (System.Windows.Forms.ListViewItem) y;
			// Columns beyond the end of the table, or any column when no table was set, keep
			// whatever mode was last in effect.
			if (_columnModes != null && _columnModes.Length > _column)
				_mode = _columnModes[_column];
			switch(_mode)
			{
				case ComparerMode.String:
					i = String.Compare(itemx.SubItems[_column].Text , itemy.SubItems[_column].Text);
					break;
				case ComparerMode.Integer:
					try
					{
						// The sign of the difference gives the order, e.g. "12" against "5" yields
						// 7, placing x after y when ascending; non-numeric text in either item
						// makes the pair equal.
						i = int.Parse(itemx.SubItems[_column].Text) - int.Parse(itemy.SubItems[_column].Text);
					}
					catch
					{
						i = 0;
					}
					break;
				case ComparerMode.DateTime:
					// DateTime.Parse throws on text it cannot read, and such a pair compares
					// as equal.
					try
					{
						i = DateTime.Compare(DateTime.Parse(itemx.SubItems[_column].Text) , DateTime.Parse(itemy.SubItems[_column].Text));
					}
					catch
					{
						i = 0;
					}
					break;
				// A blank cell (after trimming) ranks below any filled cell, so empty prices come
				// first in ascending order, and two blanks are equal.
				case ComparerMode.Price:
					//両方とも空白だった場合
					if (itemx.SubItems[_column].Text.Trim().Length == 0 && itemy.SubItems[_column].Text.Trim().Length == 0)
					{
						i = 0;
					}
					//片方が空白だった場合は、
					else if(itemx.SubItems[_column].Text.Trim().Length != 0 && itemy.SubItems[_column].Text.Trim().Length == 0)
					{
						i = 1;
					}
					else if(itemx.SubItems[_column].Text.Trim().Length == 0 && itemy.SubItems[_column].Text.Trim().Length != 0)
					{
						i = -1;
					}
					else
					{
						try
						{
							// The yen sign and thousands separators are stripped before parsing,
							// e.g. "￥1,280" against "￥980" gives 1280 - 980 = 300.
							i = int.Parse(itemx.SubItems[_column].Text.Replace("￥", "").Replace(",", "").Trim()) - int.Parse(itemy.SubItems[_column].Text.Replace("￥", "").Replace(",", "").Trim());
						}
						catch
						{
							i = 0;
						}
					}
					break;
				// Blank cells are handled the same way as in Price.
				case ComparerMode.Point:
					//両方とも空白だった場合
					if (itemx.SubItems[_column].Text.Trim().Length == 0 && itemy.SubItems[_column].Text.Trim().Length == 0)
					{
						i = 0;
					}
						//片方が空白だった場合は、
					else if(itemx.SubItems[_column].Text.Trim().Length != 0 && itemy.SubItems[_column].Text.Trim().Length == 0)
					{
						i = 1;
					}
					else if(itemx.SubItems[_column].Text.Trim().Length == 0 && itemy.SubItems[_column].Text.Trim().Length != 0)
					{
						i = -1;
					}
					else
					{
						try
						{
							// The "pt" suffix is removed, so "15pt" against "8pt" gives 7.
							i = int.Parse(itemx.SubItems[_column].Text.Replace("pt", "").Trim()) - int.Parse(itemy.SubItems[_column].Text.Replace("pt", "").Trim());
						}
						catch
						{
							i = 0;
						}
					}
					break;
				// Off cells are percentages: they are ranked like Price, with blanks first.
				case ComparerMode.Off:
					//両方とも空白だった場合
					if (itemx.SubItems[_column].Text.Trim().Length == 0 && itemy.SubItems[_column].Text.Trim().Length == 0)
					{
						i = 0;
					}
						//片方が空白だった場合は、
					else if(itemx.SubItems[_column].Text.Trim().Length != 0 && itemy.SubItems[_column].Text.Trim().Length == 0)
					{
						i = 1;
					}
					else if(itemx.SubItems[_column].Text.Trim().Length == 0 && itemy.SubItems[_column].Text.Trim().Length != 0)
					{
						i = -1;
					}

					else
					{
						try
						{
							// The percent sign is removed, so "30%" against "5%" gives 25.
							i = int.Parse(itemx.SubItems[_column].Text.Replace("%", "").Trim()) - int.Parse(itemy.SubItems[_column].Text.Replace("%", "").Trim());
						}
						catch
						{
							i = 0;
						}
					}
					break;
			}

			// Reversing the order must happen after the mode comparison, e.g. 300 becomes -300
			// when descending.
			if (_order == SortOrder.Descending)
			{
				i *= -1;
			}
			else if (_order == SortOrder.None)
			{
				i = 0;
			}
			else
			{
				//なにもしない
			}
			return i;
		}
	}
	#endregion

}
