/*
 * Edits a result range (page or item mode with a start and end number) and a price range on a
 * WinForms user control, and moves those values between its child controls and a GSearchCondition.
 * MakeUpGRequestInOrder writes the panel into the condition, and ShowConditionOnPanel reads a
 * condition back into the panel. RememberStateOfThisTime takes a snapshot that
 * IsChangedSinceThatTime later compares against. MakeUpName turns the same values into text. A
 * LowPrice of 0 and a HighPrice of decimal.MaxValue mean "no bound" throughout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
 public interface IClearable
 {
  // Clearメソッド　フォーム上の入力項目の状態をすべてクリアに戻す。
  void Clear();
 }

 public interface IMakeUpGRequestInOrderAble
 {
  //MakeUpGRequestInOrderメソッド　フォーム上の入力項目をGSearchConditionクラスの
  //メンバに入力する。
  void MakeUpGRequestInOrder(GSearchCondition gSearchCondition);
 }

 public interface IShowConditonOnPanelBasedOnGsearchConditionable
 {
  //ShowConditionOnPanelメソッド　GSearchConditionクラスに入っている情報を
  //フォーム上の入力項目に反映させる。
  void ShowConditionOnPanel(GSearchCondition gSearchCondition);
 }

 public interface IRememberStateOfThisTime
 {
  //RememberStateOfThisTime　フォーム上の入力項目の現在の状態を記憶する。変更の有無を
  //確認する時に用いる。
  void RememberStateOfThisTime();
 }

 public interface IsChangeSinceThatTime
 {
  //変更の有無を取得する。
  bool IsChangedSinceThatTime();
 }

 public interface ImakeUpNamable
 {
  //フォーム上の入力項目により、ファイル名を作る。
  void MakeUpName(StringBuilder sb);
 }

 public interface ResisterSearchReviseMainPanelable
 {
  //自分が所属しているSearchReviseMainPanelへの参照を渡す。
  void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP);
  /// <summary>
  /// Returns whatever ResisterSearchReviseMainPanel last stored, or null if it was never called.
  /// </summary>
  SearchReviseMainPanel getSRMP();
 }

 public interface IGetContainerPanelable
 {
  //入力項目の内、どのPanelにそれらを入れておけばよいのかを指定する。
  Panel GetContainerPanel();
 }

 public class SecondParentPanel : UserControl,IGetContainerPanelable, IMakeUpGRequestInOrderAble, IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable, ResisterSearchReviseMainPanelable
 {
  /// <summary>
  /// Snapshot fields filled by RememberStateOfThisTime; until that call they hold 0, false and 0,
  /// and IsChangedSinceThatTime compares against those defaults.
  /// </summary>
  int _startIndex;
  int _endIndex;
  bool _isPageSpecifiedkana;
  decimal _lowPrice;
  decimal _highPrice;
  SearchReviseMainPanel _searchReviseMainPanel;

  private IContainer components;
  private Panel panelSecondTop;
  private Label label3;
  private Panel panelSecondLow;
  private Label label1;
  private SearchRangeRestrictTextBoxes searchRangeRestrictTextBoxes1;
  private PriceRestrictTextBoxes priceRestrictTextBoxes1;

  public SecondParentPanel()
  {
   InitializeComponent();
  }

  Panel IGetContainerPanelable.GetContainerPanel()
  {
   // Gives out the lower, fill-docked panel; the upper panel holds this control's own range and
   // price boxes.
   return panelSecondLow;
  }
  void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder( GSearchCondition gSearchCondition)
  {
   if (searchRangeRestrictTextBoxes1.IsPageMode == false)
   {
    gSearchCondition.PageSpecified = false;
   }
   else
   {
    gSearchCondition.PageSpecified = true;
   }
   // Start and end are copied as they are in either mode, so their meaning depends on
   // PageSpecified.
   gSearchCondition.RequestStartNumber = searchRangeRestrictTextBoxes1.StartIndex;
   gSearchCondition.RequestEndNumber = searchRangeRestrictTextBoxes1.EndIndex;
   // Always sets ConditionSpecified to true, whatever the panel shows.
   ConditionMakeUp(gSearchCondition);
   // A price is written only when it differs from its "no bound" value; otherwise the request's
   // existing MinimumPrice or MaximumPrice is left untouched.
   if (priceRestrictTextBoxes1.LowPrice != 0)
   {
    gSearchCondition.ISRequest.MinimumPrice = priceRestrictTextBoxes1.LowPrice.ToString();
   }
   if (priceRestrictTextBoxes1.HighPrice != decimal.MaxValue)
   {
    gSearchCondition.ISRequest.MaximumPrice = priceRestrictTextBoxes1.HighPrice.ToString();
   }

  }
  private void ConditionMakeUp(GSearchCondition gSearchCondition)
  {
   gSearchCondition.ISRequest.ConditionSpecified = true;
  }

  private void SetUpCondition()
  {
  }

  public void ShowConditionOnPanel(GSearchCondition gSearchCondition)
  {
   // Both branches pass the same numbers and differ only in the mode flag.
   if (gSearchCondition.PageSpecified == true)
   {
    searchRangeRestrictTextBoxes1.SetMode(true, gSearchCondition.RequestStartNumber, gSearchCondition.RequestEndNumber);
   }
   else
   {
    searchRangeRestrictTextBoxes1.SetMode(false, gSearchCondition.RequestStartNumber, gSearchCondition.RequestEndNumber);
   }
   // Empty, null or unparsable text falls back to the "no bound" value, for example "abc" gives
   // LowPrice 0.
   if (gSearchCondition.ISRequest.MinimumPrice != "" && gSearchCondition.ISRequest.MinimumPrice != null)
   {
    try { priceRestrictTextBoxes1.LowPrice = decimal.Parse(gSearchCondition.ISRequest.MinimumPrice); }
    catch{priceRestrictTextBoxes1.LowPrice =0;}
   }
   else
   {
    priceRestrictTextBoxes1.LowPrice = 0;
   }
   if (gSearchCondition.ISRequest.MaximumPrice != "" && gSearchCondition.ISRequest.MaximumPrice != null)
   {
    try { priceRestrictTextBoxes1.HighPrice = decimal.Parse(gSearchCondition.ISRequest.MaximumPrice); }
    catch { priceRestrictTextBoxes1.HighPrice = decimal.MaxValue; }
   }
   else
   {
    priceRestrictTextBoxes1.HighPrice = decimal.MaxValue;
   }
  }


  /// <summary>
  /// Resets to page mode, range 1 to 1, and no price bounds.
  /// </summary>
  public void Clear()
  {
   searchRangeRestrictTextBoxes1.StartIndex = 1;
   searchRangeRestrictTextBoxes1.EndIndex = 1;
   searchRangeRestrictTextBoxes1.SetMode(true, 1, 1);
   priceRestrictTextBoxes1.LowPrice = 0;
   priceRestrictTextBoxes1.HighPrice = decimal.MaxValue;
  }

  public void RememberStateOfThisTime()
  {
   _startIndex = searchRangeRestrictTextBoxes1.StartIndex;
   _endIndex = searchRangeRestrictTextBoxes1.EndIndex;
   _isPageSpecifiedkana = searchRangeRestrictTextBoxes1.IsPageMode;
   _lowPrice = priceRestrictTextBoxes1.LowPrice;
   _highPrice = priceRestrictTextBoxes1.HighPrice;
  }

  public bool IsChangedSinceThatTime()
  {
   // Returns true if any one of the five values differs from the snapshot.
   if (_startIndex == searchRangeRestrictTextBoxes1.StartIndex && _endIndex == searchRangeRestrictTextBoxes1.EndIndex && _lowPrice==priceRestrictTextBoxes1.LowPrice && _highPrice==priceRestrictTextBoxes1.HighPrice && _isPageSpecifiedkana==searchRangeRestrictTextBoxes1.IsPageMode)
   {
    return false;
   }
   else
   {
    return true;
   }
  }

  /// <summary>
  /// Example: page mode, 1 to 3, LowPrice 500, no upper bound appends "&lt;1p～3p&gt;500～"; item
  /// mode, 1 to 10, only HighPrice 2000 appends "&lt;1～10&gt;～2000".
  /// </summary>
  public void MakeUpName(StringBuilder sb)
  {
   if (searchRangeRestrictTextBoxes1.IsPageMode == true)
   {
    sb.Append("<" + 
     searchRangeRestrictTextBoxes1.StartIndex.ToString() + "p～" + 
     searchRangeRestrictTextBoxes1.EndIndex.ToString() + "p>");
   }
   else
   { 
    sb.Append("<" + 
     searchRangeRestrictTextBoxes1.StartIndex.ToString() +"～" +
     searchRangeRestrictTextBoxes1.EndIndex.ToString() + ">");
   }

   // With both bounds set, the two appends join as, for example, "500～～2000".
   if (priceRestrictTextBoxes1.LowPrice != 0)
   {
    sb.Append(priceRestrictTextBoxes1.LowPrice.ToString() + "～");
   }
   if (priceRestrictTextBoxes1.HighPrice != decimal.MaxValue)
   {
    sb.Append("～" + priceRestrictTextBoxes1.HighPrice.ToString());
   }
  }

  public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
  {
   _searchReviseMainPanel = SRMP;
  }

  public SearchReviseMainPanel getSRMP()
  { return _searchReviseMainPanel; }

  /// <summary>
  /// Standard WinForms dispose pattern: managed components are released only when disposing is
  /// true.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
   if (disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the two docked panels; the range and price boxes sit in the top panel and start at
  /// range 1 to 1 in page mode with a maximum count of 100.
  /// </summary>
  private void InitializeComponent()
  {
   this.panelSecondTop = new Panel();
   this.label1 = new Label();
   this.label3 = new Label();
   this.panelSecondLow = new Panel();
   this.priceRestrictTextBoxes1 = new PriceRestrictTextBoxes();
   this.searchRangeRestrictTextBoxes1 = new SearchRangeRestrictTextBoxes();
   this.panelSecondTop.SuspendLayout();
   this.SuspendLayout();
   // 
   // panelSecondTop
   // 
   this.panelSecondTop.BackColor = Color.LightSteelBlue;
   this.panelSecondTop.Controls.Add(this.priceRestrictTextBoxes1);
   this.panelSecondTop.Controls.Add(this.label1);
   this.panelSecondTop.Controls.Add(this.searchRangeRestrictTextBoxes1);
   this.panelSecondTop.Controls.Add(this.label3);
   this.panelSecondTop.Dock = DockStyle.Top;
   this.panelSecondTop.Location = new Point(0, 0);
   this.panelSecondTop.Name = "panelSecondTop";
   this.panelSecondTop.Size = new Size(361, 51);
   this.panelSecondTop.TabIndex = 0;
   // 
   // label1
   // 
   this.label1.AutoSize = true;
   this.label1.Location = new Point(18, 11);
   this.label1.Name = "label1";
   this.label1.Size = new Size(53, 12);
   this.label1.TabIndex = 10;
   this.label1.Text = "抽出件数";
   // 
   // label3
   // 
   this.label3.AutoSize = true;
   this.label3.Location = new Point(194, 12);
   this.label3.Name = "label3";
   this.label3.Size = new Size(29, 12);
   this.label3.TabIndex = 2;
   this.label3.Text = "状態";
   this.label3.Visible = false;
   // 
   // panelSecondLow
   // 
   this.panelSecondLow.BackColor = Color.LightSteelBlue;
   this.panelSecondLow.Dock = DockStyle.Fill;
   this.panelSecondLow.Location = new Point(0, 51);
   this.panelSecondLow.Name = "panelSecondLow";
   this.panelSecondLow.Size = new Size(361, 222);
   this.panelSecondLow.TabIndex = 1;
   // 
   // priceRestrictTextBoxes1
   // 
   this.priceRestrictTextBoxes1.BackColor = Color.LightSteelBlue;
   this.priceRestrictTextBoxes1.HighPrice = new decimal(new int[] { -1, -1, -1, 0 });
   this.priceRestrictTextBoxes1.Location = new Point(6, 27);
   this.priceRestrictTextBoxes1.LowPrice = new decimal(new int[] { 0, 0, 0, 0 });
   this.priceRestrictTextBoxes1.Name = "priceRestrictTextBoxes1";
   this.priceRestrictTextBoxes1.Size = new Size(350, 26);
   this.priceRestrictTextBoxes1.TabIndex = 11;
   this.priceRestrictTextBoxes1.TabStop = false;
   // 
   // searchRangeRestrictTextBoxes1
   // 
   this.searchRangeRestrictTextBoxes1.BackColor = Color.LightSteelBlue;
   this.searchRangeRestrictTextBoxes1.EndIndex = 1;
   this.searchRangeRestrictTextBoxes1.IsPageMode = true;
   this.searchRangeRestrictTextBoxes1.Location = new Point(61, 3);
   this.searchRangeRestrictTextBoxes1.MaxCount = 100;
   this.searchRangeRestrictTextBoxes1.Name = "searchRangeRestrictTextBoxes1";
   this.searchRangeRestrictTextBoxes1.Size = new Size(277, 26);
   this.searchRangeRestrictTextBoxes1.StartIndex = 1;
   this.searchRangeRestrictTextBoxes1.TabIndex = 9;
   this.searchRangeRestrictTextBoxes1.TabStop = false;
   // 
   // SecondParentPanel
   // 
   this.AutoScaleDimensions = new SizeF(6F, 12F);
   this.AutoScaleMode = AutoScaleMode.Font;
   this.Controls.Add(this.panelSecondLow);
   this.Controls.Add(this.panelSecondTop);
   this.Name = "SecondParentPanel";
   this.Size = new Size(361, 273);
   this.panelSecondTop.ResumeLayout(false);
   this.panelSecondTop.PerformLayout();
   this.ResumeLayout(false);
  }
 }

}
