/*
 * A WinForms control that shows one customer review at a time for the current item, with a
 * one-based pager (numeric box plus "-" and "+" buttons) above a child panel that renders the
 * review. SetCustomerViewsParaentField switches between a no-review state and the pager and
 * restores the item's saved review position. Every pager change passes through the ValueChanged
 * handler into ShowReviewOfIndexOf, which reads the review from a shared cache keyed by ASIN and
 * index and hands it to the child panel. The zero-based position is written back onto the item so
 * it survives reselection. A separate toggle resizes the bottom bar and asks the registered
 * MainControl to grow or shrink, so ResisterMainControl must run before that button is used.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// 新設したインデックスを移動させるスクロール機能と、縮小・拡大のボタン等
    /// CustomerView自体はこの中にあるパネルに作られる。
    /// 
    /// </summary>
    public class CustomersViewPanelParent : UserControl , IResisterMainControlable
    {

        /// <summary>
        /// Item currently shown; null when nothing is selected, and ShowReviewOfIndexOf checks for
        /// that case.
        /// </summary>
        private GscAndResponsItem _gari;
        private MainControl _mainControl;
        /// <summary>
        /// Toggled only by buttonModeChange_Click; decides whether the next click enlarges or
        /// shrinks.
        /// </summary>
        private CustomerViewMode _mode;  //コントロールのサイズ(縮小・拡大)


        public CustomersViewPanelParent()
        {
            InitializeComponent();
            // Starts in the no-review state, so the pager is hidden until an item with reviews
            // arrives.
            NoReviews();
        }

        /// <summary>
        /// 表示する商品が変わった場合のルーチン。
        /// gariがnullもありうる。
        /// 
        /// </summary>
        /// <param name="gari"></param>
        /// <returns></returns>
        internal bool SetCustomerViewsParaentField(GscAndResponsItem gari)
        {
            // Stored before the check, so a null or review-less item also replaces the previous
            // one.
            _gari = gari;

            //そもそもKeyがアイテムに存在し、そのアイテム（gari）にレビューをとる方法が存在するかどうか、CustomerReviewsのIframeの有無を判定している。
            if (gari != null && gari.ITEM != null && gari.ITEM.CustomerReviews !=null)
            {
                //"カスタマーズレビューはありません"のラベル非表示
                this.label1.Visible = false;

                //ページ指定部分のコントロールの表示
                this.label2.Visible = true;
                this.label3.Visible = true;
                this.textBoxTotalReviewNum.Visible = true;
                this.numericUpDownReviewIndex.Visible = true;
                this.buttonMinus.Visible = true;
                this.buttonPlus.Visible = true;

                //総レビュー数を表示
                this.textBoxTotalReviewNum.Text = gari.ITEM.CustomerReviews.TotalReviews.ToString();

                //NumeiricUpDownの最大値を商品のレビュー数に合わせる
                numericUpDownReviewIndex.Maximum = 1000;
                // Maximum is raised to 1000 on the line above, so this assignment stays in range
                // before the real total is known. Stored index 3 gives a pager value of 4.
                numericUpDownReviewIndex.Value = (gari.CustomerViewIndex + 1);
                try
                {
                    // TotalReviews is parsed from text, e.g. "12" makes 12 the last page. Text
                    // that does not parse falls to the catch.
                    numericUpDownReviewIndex.Maximum = Decimal.Parse(gari.ITEM.CustomerReviews.TotalReviews);
                }
                catch
                {
                    numericUpDownReviewIndex.Maximum = 0;
                }

                // Called directly because setting Value above raises ValueChanged only when the
                // number actually changes.
                this.ShowReviewOfIndexOf(gari.CustomerViewIndex);
                CheckButtonState();

                // True tells the caller the pager is shown; false means the no-review state was
                // applied.
                return true;
            }
            else//レビューがない場合
            {
                NoReviews();
                return false;
            }
        }

        /// <summary>
        /// レビュー無しの場合の、コントロールの初期化（なしと表示されているもの以外のコントロールを非表示に。）
        /// </summary>
        private void NoReviews()
        {
            //"カスタマーズレビューはありません"のラベル表示
            this.label1.Visible = true;

            //ページ指定部分のコントロールの非表示
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.textBoxTotalReviewNum.Visible = false;
            this.numericUpDownReviewIndex.Visible = false;
            this.buttonPlus.Visible = false;
            this.buttonMinus.Visible = false;

            //レビュー削除
            this.customersViewChildPanel1.Clear();

        }

        /// <summary>
        /// これは、外から叩かれる用。
        /// 
        /// </summary>
        internal void Clear()
        {
            // Entry point for other classes; it resets to the same state as an item without
            // reviews.
            NoReviews();
        }

        /// <summary>
        /// NumericUpDownの値が変わったら、レビューの表示を変える。
        /// 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownReviewIndex_ValueChanged(object sender, EventArgs e)
        {
            CheckButtonState();
            // The control is one-based and the cache index is zero-based: a value of 1 requests
            // index 0.
            ShowReviewOfIndexOf(numericUpDownReviewIndex.Value - 1);
        }

        private void ShowReviewOfIndexOf(decimal index)
        {

            if (_gari ==null)
            {
                this.customersViewChildPanel1.Clear();
                return;
            }

            // On a cache miss, ThorwReviewsIntoHash is called with the same ASIN and index, and
            // the table is then read again with the same key.
            String hashKey = Constant.MakeKey(_gari.ITEM.ASIN, index);
            if (!Constant.gCustomersViewForHashTable.ContainsKey(hashKey))
            {
                Constant.ThorwReviewsIntoHash(_gari.ITEM.ASIN, index);

            }
            GCustomersViewForHash gcvfh = (GCustomersViewForHash)Constant.gCustomersViewForHashTable[hashKey];
            // A key still missing after that call reads as null here and blanks the child panel.
            if (gcvfh == null)
            {
                this.customersViewChildPanel1.Clear();
                this.customersViewChildPanel1.Clear();
                return;
            }
            AmazonProductAdvtApi.Review customerReview = gcvfh.Review;

            if (customerReview != null)
            {

                if (_gari != null)
                {
                    // Saves the control's value minus one rather than the index argument, so the
                    // item remembers what the pager currently shows.
                    _gari.CustomerViewIndex = numericUpDownReviewIndex.Value - 1;
                }

                this.customersViewChildPanel1.ShowReview(customerReview);

            }
            else
            {
                this.customersViewChildPanel1.Clear();
            }

        }


        
        private void buttonPlus_Click(object sender, EventArgs e)
        {
            // Checked first because NumericUpDown throws ArgumentOutOfRangeException when Value is
            // set beyond Maximum.
            if ((numericUpDownReviewIndex.Value + 1) <= numericUpDownReviewIndex.Maximum)
            {
                numericUpDownReviewIndex.Value = numericUpDownReviewIndex.Value + 1;
                CheckButtonState();
            }
        }

        private void buttonMinus_Click(object sender, EventArgs e)
        {
            // Same guard at the lower end; the designer sets Minimum to 1.
            if ((numericUpDownReviewIndex.Value - 1) >= numericUpDownReviewIndex.Minimum)
            {
                numericUpDownReviewIndex.Value = numericUpDownReviewIndex.Value - 1;
                CheckButtonState();
            }
        }


         /// <summary>
         /// ページ表示用のプラス・マイナスボタンの状態を最小値・最大値からチェック（端までいったらボタンを使用させない）
         /// </summary>
        private void CheckButtonState()
        {

            // Equality against the bounds disables a button at either end. With Value 1 and
            // Minimum 1, "-" is disabled.
            if (numericUpDownReviewIndex.Value == numericUpDownReviewIndex.Maximum)
            {
                buttonPlus.Enabled = false;
            }
            else
            {
                buttonPlus.Enabled = true;
            }
            if (numericUpDownReviewIndex.Value == numericUpDownReviewIndex.Minimum)
            {
                buttonMinus.Enabled = false;
            }
            else
            {
                buttonMinus.Enabled = true;
            }
        
        }

        public void ResisterMainControl(MainControl mainControl)
        {
            this._mainControl = mainControl;
            // The child panel gets the same MainControl, so both levels talk to one owner.
            this.customersViewChildPanel1.ResisterMainControl(mainControl);
        }

        /// <summary>
        /// 少ない段数と多い段数を行ったり来たりするボタン
        /// </summary>
        private void buttonModeChange_Click(object sender, EventArgs e)
        {

            // Only small switches to big; any other mode value takes the shrink branch.
            if (_mode == CustomerViewMode.small)
            {
                ChangeBig();
                _mode = CustomerViewMode.big;
            }
            else
            {
                ChangeSmall();
                _mode = CustomerViewMode.small;
            }
        }

        private void ChangeBig()
        {
            // 65 enlarges the bottom bar; ChangeSmall puts back the designer height of 30.
            this.panelUnder.Height = 65;
            this.buttonModeChange.Text = "縮小";
            this.buttonModeChange.BackColor = System.Drawing.Color.PowderBlue;
            _mainControl.makeMeBigFromCustomersVew();

        }

        private void ChangeSmall()
        {
            this.panelUnder.Height = 30;
            this.buttonModeChange.Text = "拡大";
            this.buttonModeChange.BackColor = System.Drawing.SystemColors.MenuHighlight;
            _mainControl.MakeMeSmallFromCustomersView();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelUnder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTotalReviewNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownReviewIndex;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonPlus;
        private System.Windows.Forms.Button buttonMinus;
        private System.Windows.Forms.Label label4;
        private CustomersViewChildPanel customersViewChildPanel1;
        private System.Windows.Forms.Button buttonModeChange;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the bar docks to the bottom and the review panel fills the rest. The
        /// numeric control starts at Minimum 1 and Value 1, which is why page numbers are
        /// one-based.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelUnder = new System.Windows.Forms.Panel();
            this.buttonModeChange = new System.Windows.Forms.Button();
            this.buttonMinus = new System.Windows.Forms.Button();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTotalReviewNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownReviewIndex = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.customersViewChildPanel1 = new CustomersViewChildPanel();
            this.panelUnder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReviewIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUnder
            // 
            this.panelUnder.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelUnder.Controls.Add(this.buttonModeChange);
            this.panelUnder.Controls.Add(this.buttonMinus);
            this.panelUnder.Controls.Add(this.buttonPlus);
            this.panelUnder.Controls.Add(this.label1);
            this.panelUnder.Controls.Add(this.label3);
            this.panelUnder.Controls.Add(this.textBoxTotalReviewNum);
            this.panelUnder.Controls.Add(this.label2);
            this.panelUnder.Controls.Add(this.numericUpDownReviewIndex);
            this.panelUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnder.Location = new System.Drawing.Point(0, 285);
            this.panelUnder.Name = "panelUnder";
            this.panelUnder.Size = new System.Drawing.Size(427, 30);
            this.panelUnder.TabIndex = 0;
            // 
            // buttonModeChange
            // 
            this.buttonModeChange.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonModeChange.Location = new System.Drawing.Point(14, 3);
            this.buttonModeChange.Name = "buttonModeChange";
            this.buttonModeChange.Size = new System.Drawing.Size(75, 23);
            this.buttonModeChange.TabIndex = 10;
            this.buttonModeChange.Text = "拡大";
            this.buttonModeChange.UseVisualStyleBackColor = false;
            this.buttonModeChange.Click += new System.EventHandler(this.buttonModeChange_Click);
            // 
            // buttonMinus
            // 
            this.buttonMinus.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonMinus.Location = new System.Drawing.Point(132, 3);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new System.Drawing.Size(22, 22);
            this.buttonMinus.TabIndex = 9;
            this.buttonMinus.Text = "-";
            this.buttonMinus.UseVisualStyleBackColor = false;
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            // 
            // buttonPlus
            // 
            this.buttonPlus.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonPlus.Location = new System.Drawing.Point(211, 3);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(22, 22);
            this.buttonPlus.TabIndex = 7;
            this.buttonPlus.Text = "+";
            this.buttonPlus.UseVisualStyleBackColor = false;
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(130, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(255, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "このアイテムに対するカスタマーズレビューはありません。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(304, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "を表示";
            // 
            // textBoxTotalReviewNum
            // 
            this.textBoxTotalReviewNum.Location = new System.Drawing.Point(256, 3);
            this.textBoxTotalReviewNum.Name = "textBoxTotalReviewNum";
            this.textBoxTotalReviewNum.ReadOnly = true;
            this.textBoxTotalReviewNum.Size = new System.Drawing.Size(42, 19);
            this.textBoxTotalReviewNum.TabIndex = 4;
            this.textBoxTotalReviewNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "/";
            // 
            // numericUpDownReviewIndex
            // 
            this.numericUpDownReviewIndex.Location = new System.Drawing.Point(160, 4);
            this.numericUpDownReviewIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReviewIndex.Name = "numericUpDownReviewIndex";
            this.numericUpDownReviewIndex.Size = new System.Drawing.Size(45, 19);
            this.numericUpDownReviewIndex.TabIndex = 1;
            this.numericUpDownReviewIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownReviewIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReviewIndex.ValueChanged += new System.EventHandler(this.numericUpDownReviewIndex_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(80, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "読み込み中です。お待ちください。";
            // 
            // customersViewChildPanel1
            // 
            this.customersViewChildPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customersViewChildPanel1.Location = new System.Drawing.Point(0, 0);
            this.customersViewChildPanel1.Name = "customersViewChildPanel1";
            this.customersViewChildPanel1.Size = new System.Drawing.Size(427, 285);
            this.customersViewChildPanel1.TabIndex = 2;
            // 
            // CustomersViewPanelParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.customersViewChildPanel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panelUnder);
            this.Name = "CustomersViewPanelParent";
            this.Size = new System.Drawing.Size(427, 315);
            this.panelUnder.ResumeLayout(false);
            this.panelUnder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReviewIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
