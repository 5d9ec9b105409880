/*
 * Wraps a multiline TextBox in a UserControl so that it holds one double value. The value can be
 * truncated to an integer and kept inside up to four bounds, each enabled on its own. Every text
 * change is inspected. A line break commits the typed number and raises UserReturn, a tab (once
 * SetUpForTabChange allows tabs) commits it silently, and leaving the box commits it and raises
 * the event. Rejected or unparsable input is replaced by the text of the last accepted value.
 * CurrentValue changes the stored value and ShowUpdate displays it; they are separate calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NumberTextBox
{
    /// <summary>
    /// NumberTextBox
    /// テキストボックスに数値入力時の反応を制御する
    /// </summary>
    public class NumberTextBox : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Raised with a null sender and null EventArgs, so handlers should read CurrentValue from
        /// a control they already hold.
        /// </summary>
        public event System.EventHandler UserReturn;
        private System.ComponentModel.Container components;
        private int id;
        private bool isIntegerMode = false;
        private bool biggerThanMode = false;
        private bool biggerOrEqualMode = false;
        private bool smallerThanMode = false;
        private bool smallerOrEqualMode = false;
        /// <summary>
        /// Reentrancy guard: set just before TriggerEvent, which clears it again in its finally
        /// block, so it stays true only while handlers run.
        /// </summary>
        private bool triggered = false;
        /// <summary>
        /// Starts at 1 to match the TextBox's initial text "1". The bound limits below only matter
        /// once their Set call enables the matching flag.
        /// </summary>
        private double currentValue = 1;
        private double oldValue = 1;
        private double biggerThanNumber = -1;
        private double biggerOrEqualNumber = -1;
        private double smallerThanNumber = 3;
        private double smallerOrEqualNumber = 3;
        /// <summary>
        /// Set after a leave has raised UserReturn and cleared on Enter. While it is true, an
        /// in-range line-break commit raises nothing.
        /// </summary>
        private bool isLeave = false;
        private System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Control nextTabTarget;

        public bool returnMoveMode = true;

        public NumberTextBox()
        {
            // この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();
        }
        public double CurrentValue
        {
            set
            {
                // Values outside the enabled bounds are silently ignored. The TextBox is not
                // refreshed here, so ShowUpdate must follow to display the new value.
                if (isInRange(value) && !isIntegerMode)
                {
                    currentValue = value;
                }
                else if (isInRange(value) && isIntegerMode)
                {
                    // The int cast truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
                    currentValue = (int) value;
                }
            }
            get 
            {
                return currentValue;
            }
        }
        
        public void SetEnabled()
        {
            // Makes the inner TextBox read-only; nothing in this class sets ReadOnly back to
            // false.
            textBox1.ReadOnly = true;
        }
        public void ShowUpdate()
        {
            textBox1.Text = currentValue.ToString();
        }        
        /// <summary>
        /// The Off methods only clear a flag, so the stored limit stays and is reused only after a
        /// new Set call overwrites it.
        /// </summary>
        public void SetBiggerThanMode(double num)
        {
            biggerThanMode = true;
            biggerThanNumber = num;
        }        
        public void OffBiggerThanMode()
        {
            biggerThanMode = false;
        }
        public void SetBiggerOrEqualMode(double num)
        {
            biggerOrEqualMode = true;
            biggerOrEqualNumber = num;
        }
        public void OffBiggerOrEqualMode()
        {
            biggerOrEqualMode = false;
        }
        public void SetSmallerThanMode(double num)
        {
            smallerThanMode = true;
            smallerThanNumber = num;
        }
        public void OffSmallerThanMode()
        {
            smallerThanMode = false;
        }
        public void SetSmallerOrEqualMode(double num)
        {
            smallerOrEqualMode = true;
            smallerOrEqualNumber = num;
        }
        public void OffSmallerOrEqualMode()
        {
            smallerOrEqualMode = false;
        }
        public void SetIntegerMode()
        {
            isIntegerMode = true;
            // The stored value is truncated without a range check. Rewriting Text re-enters
            // CheckAndUpdateNum, which does nothing because the text has no tab or line break.
            currentValue = Math.Truncate(currentValue);
            textBox1.Text = currentValue.ToString();
        }
        public void OffIntegerMode()
        {
            isIntegerMode = false;
        }
        public void OffAllMode()
        {
            // Clears the four bound flags but leaves integer mode and the stored limits as they
            // are.
            biggerOrEqualMode = false;
            biggerThanMode = false;
            smallerOrEqualMode = false;
            smallerThanMode = false;
        }
        /// <summary>
        /// テキストボックスのサイズを調節する
        /// </summary>
        /// <param name="x">幅</param>
        /// <param name="y">高さ</param>
        public void SetSize(int x,int y)
        {
            this.Size = new Size(x,y);
            textBox1.Size = new Size(x,y);
        }
        /// <summary>
        /// テキストボックスの幅を調節する
        /// </summary>
        public void SetWidth(int width)
        {
            this.Width = width;
            textBox1.Width = width;
        }
        /// <summary>
        /// テキストボックスの高さを調節する
        /// </summary>
        public void SetHeight(int height)
        {
            this.Height = height;
            textBox1.Height = height;
        }
        /// <summary>
        /// 入力値をチェックして数値を更新する
        /// </summary>
        private void CheckAndUpdateNum()
        {
            string t_s = textBox1.Text;
            // A tab only reaches the text after SetUpForTabChange sets AcceptsTab; that path
            // commits the value without raising UserReturn.
            if (t_s.Contains("\t"))
            {
                TabCase(t_s);
                return;
            }
            string c = textBox1.Text;
            char[] t = c.ToCharArray();
            char[] buf = new char[1256];

            for (int i = 0; i < t.Length; i++)
            {
                // Nothing happens until a line break appears, so ordinary typing leaves
                // currentValue unchanged.
                if (t[i].Equals('\n'))
                {
                    int j = 0;
                    for (int k = 0; k < t.Length; k++)
                    {
                        // Removes every CR and LF, not only the one found, so both "12\r\n" and
                        // "1\n2" parse as 12.
                        if (!t[k].Equals('\r') && !t[k].Equals('\n'))
                        {
                            buf[j] = t[k];
                            j++;
                        }
                    }
                    string text = new string(buf, 0, j);
                    try
                    {
                        double d = double.Parse(text);
                        if (isIntegerMode)
                        {
                            double dis = Math.Truncate(d);
                            d = dis;
                        }
                        if (isInRange(d))
                        {
                            currentValue = d;
                            // Setting Text fires TextChanged again, but the new text has no line
                            // break, so the nested call returns without work.
                            textBox1.Text = currentValue.ToString();
                            textBox1.SelectAll();
                            // Skipped while handlers are running, or after a leave has already
                            // reported, until Enter clears isLeave.
                            if (!this.triggered && !isLeave)
                            {
                                triggered = true;
                                TriggerEvent();
                            }
                        }//範囲外の数字
                        else
                        {
                            // Out-of-range input, for example 5 with SetSmallerOrEqualMode(3),
                            // restores the previous value's text and raises UserReturn without
                            // checking triggered or isLeave.
                            textBox1.Text = currentValue.ToString();
                            TriggerEvent();
                        }
                    }
                    catch (System.Exception e) when (e is System.FormatException || e is System.OverflowException)
                    {
                        // Unparsable text such as "abc" is handled the same way as out-of-range
                        // input.
                        textBox1.Text = currentValue.ToString();
                        TriggerEvent();
                    }
                }
            }
        }
        /// <summary>
        /// 受け取った文字列を数値に変換する
        /// </summary>
        private void TabCase(string t_s)
        {
            try
            {
                // The default parse style ignores leading and trailing white space, so "7\t"
                // parses as 7; a tab between digits fails and the input is ignored.
                double d = double.Parse(t_s);
                if (isIntegerMode)
                {
                    double dis = Math.Truncate(d);
                    d = dis;
                }
                if (isInRange(d))
                {
                    currentValue = d;
                }
            }
            catch (System.Exception e) when (e is System.FormatException || e is System.OverflowException)
            {
                //とりあえず無視する
                //何を変換したかわからない
            }
            // The text is always rewritten, which drops the tab. Failed or out-of-range input
            // shows the previous value again.
            textBox1.Text = currentValue.ToString();
            textBox1.SelectAll();
        }
        /// <summary>
        /// 現在行っている数値の大小比較を行う
        /// </summary>
        /// <param name="num">比較所用の数値</param>
        /// <returns>正の範囲ならtrue 範囲外ならfalse</returns>
        private bool isInRange(double num)
        {
            // Each enabled bound is tested in turn, and any failure rejects the number; with no
            // bounds enabled every number passes. Example: with SetBiggerOrEqualMode(0) and
            // SetSmallerThanMode(10), 0 and 9.5 pass, while -0.5 and 10 fail.
            if (biggerOrEqualMode && num < biggerOrEqualNumber)
            {
                return false;
            }
            if (biggerThanMode && num <= biggerThanNumber)
            {
                return false;
            }
            if (smallerOrEqualMode && num > smallerOrEqualNumber)
            {
                return false;
            }
            if (smallerThanMode && num >= smallerThanNumber)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id">IDの指定</param>
        public NumberTextBox(int id)
        {
            // この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();

            this.id = id;
            this.Tag = false;

        }
        public void SetFont(Font font)
        {
            textBox1.Font = font;
        }
        /// <summary>
        /// 使用されているリソースに後始末をします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        public void TriggerEvent()
        {
            try
            {
                if (this.UserReturn != null)
                {
                    this.UserReturn( null, null );
                }
            }
            finally
            {
                // The finally clears the guard even if a handler throws, so later commits can
                // still raise the event.
                triggered = false;
            }
        }
        
        private void textBox1_Leave_1(object sender, System.EventArgs e)
        {
            // Commits the text first so that handlers of the leave-time event see the final
            // number.
            CheckNumWithoutTrigger();

            if (!triggered)
            {
                triggered = true;
                TriggerEvent();
                // Marks that the leave has already reported, so a line-break commit before the
                // next Enter stays silent.
                isLeave = true;
            }
        }
        /// <summary>
        /// イベント駆動させずに数値の値を変更する
        /// </summary>
        private void CheckNumWithoutTrigger()
        {
            try
            {
                // Same parse, truncation and range check as the line-break path, but this path
                // never raises UserReturn itself.
                double d = double.Parse(textBox1.Text);

                if (isIntegerMode)
                {
                    double dis = Math.Truncate(d);
                    d = dis;
                }
                if (isInRange(d))
                {
                    currentValue = d;
                }
            }
            catch (System.Exception e) when (e is System.FormatException || e is System.OverflowException)
            {
                //とりあえず無視する
                //何を変換したかわからない
            }
            // Always rewrites the text, which normalises accepted input (for example "007" becomes
            // "7") and restores the old value otherwise.
            textBox1.Text = currentValue.ToString();
        }
        
        private void textBox1_Layout2(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            // Every layout pass of the TextBox replaces its text with the stored value, discarding
            // typing that has not been committed.
            textBox1.Text = currentValue.ToString();
        }
        /// <summary>
        /// TabKeyの動作を有効にするための初期化
        /// </summary>
        public void SetUpForTabChange()
        {
            // Lets tab characters into the text, so CheckAndUpdateNum takes the TabCase path
            // instead of tab moving focus.
            textBox1.AcceptsTab = true;
        }
        private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void textBox1_Enter(object sender, System.EventArgs e)
        {
            // Entering clears isLeave, so line-break commits raise UserReturn again.
            oldValue = currentValue;
            isLeave = false;
        }

        private void textBox1_TextChanged_1(object sender,System.EventArgs e)
        {
            //文字列チェック
            CheckAndUpdateNum();
        }

        //設計
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(50, 16);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "1";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.WordWrap = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Layout += new System.Windows.Forms.LayoutEventHandler(this.textBox1_Layout2);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave_1);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // NumberTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Name = "NumberTextBox";
            this.Size = new System.Drawing.Size(50, 16);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
