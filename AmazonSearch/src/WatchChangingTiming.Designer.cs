namespace AmazonSearch
{
    partial class WatchChangingTiming
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.checkBoxBootOnce = new System.Windows.Forms.CheckBox();
            this.PITBootMinute = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PITBootSecond = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxRepeat = new System.Windows.Forms.CheckBox();
            this.PITRepeatDay = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PITRepeatHour = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PITRepeatMinute = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PITRepeatSecond = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Size = new System.Drawing.Size(298, 26);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Location = new System.Drawing.Point(40, 8);
            this.labelTitle.Text = "実行タイミング";
            this.labelTitle.Name = "labelTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 46);
            this.label1.Text = "開始日";
            this.label1.Name = "label1";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(70, 42);
            this.dateTimePickerStart.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.TabIndex = 1;
            // 
            // checkBoxBootOnce
            // 
            this.checkBoxBootOnce.AutoSize = true;
            this.checkBoxBootOnce.Location = new System.Drawing.Point(16, 80);
            this.checkBoxBootOnce.Text = "起動後";
            this.checkBoxBootOnce.UseVisualStyleBackColor = true;
            this.checkBoxBootOnce.Name = "checkBoxBootOnce";
            this.checkBoxBootOnce.TabIndex = 2;
            // 
            // PITBootMinute
            // 
            this.PITBootMinute.CurrentValue = 5;
            this.PITBootMinute.Location = new System.Drawing.Point(80, 78);
            this.PITBootMinute.Size = new System.Drawing.Size(36, 19);
            this.PITBootMinute.Text = "5";
            this.PITBootMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITBootMinute.Name = "PITBootMinute";
            this.PITBootMinute.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(118, 82);
            this.label2.Text = "分";
            this.label2.Name = "label2";
            // 
            // PITBootSecond
            // 
            this.PITBootSecond.CurrentValue = 0;
            this.PITBootSecond.Location = new System.Drawing.Point(136, 78);
            this.PITBootSecond.Size = new System.Drawing.Size(36, 19);
            this.PITBootSecond.Text = "0";
            this.PITBootSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITBootSecond.Name = "PITBootSecond";
            this.PITBootSecond.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(174, 82);
            this.label3.Text = "秒後に一回実行";
            this.label3.Name = "label3";
            // 
            // checkBoxRepeat
            // 
            this.checkBoxRepeat.AutoSize = true;
            this.checkBoxRepeat.Checked = true;
            this.checkBoxRepeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRepeat.Location = new System.Drawing.Point(16, 114);
            this.checkBoxRepeat.Text = "繰り返し";
            this.checkBoxRepeat.UseVisualStyleBackColor = true;
            this.checkBoxRepeat.Name = "checkBoxRepeat";
            this.checkBoxRepeat.TabIndex = 5;
            // 
            // PITRepeatDay
            // 
            this.PITRepeatDay.CurrentValue = 1;
            this.PITRepeatDay.Location = new System.Drawing.Point(40, 138);
            this.PITRepeatDay.Size = new System.Drawing.Size(36, 19);
            this.PITRepeatDay.Text = "1";
            this.PITRepeatDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITRepeatDay.Name = "PITRepeatDay";
            this.PITRepeatDay.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(78, 142);
            this.label4.Text = "日";
            this.label4.Name = "label4";
            // 
            // PITRepeatHour
            // 
            this.PITRepeatHour.CurrentValue = 0;
            this.PITRepeatHour.Location = new System.Drawing.Point(96, 138);
            this.PITRepeatHour.Size = new System.Drawing.Size(36, 19);
            this.PITRepeatHour.Text = "0";
            this.PITRepeatHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITRepeatHour.Name = "PITRepeatHour";
            this.PITRepeatHour.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(134, 142);
            this.label5.Text = "時間";
            this.label5.Name = "label5";
            // 
            // PITRepeatMinute
            // 
            this.PITRepeatMinute.CurrentValue = 0;
            this.PITRepeatMinute.Location = new System.Drawing.Point(40, 164);
            this.PITRepeatMinute.Size = new System.Drawing.Size(36, 19);
            this.PITRepeatMinute.Text = "0";
            this.PITRepeatMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITRepeatMinute.Name = "PITRepeatMinute";
            this.PITRepeatMinute.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(78, 168);
            this.label6.Text = "分";
            this.label6.Name = "label6";
            // 
            // PITRepeatSecond
            // 
            this.PITRepeatSecond.CurrentValue = 0;
            this.PITRepeatSecond.Location = new System.Drawing.Point(96, 164);
            this.PITRepeatSecond.Size = new System.Drawing.Size(36, 19);
            this.PITRepeatSecond.Text = "0";
            this.PITRepeatSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITRepeatSecond.Name = "PITRepeatSecond";
            this.PITRepeatSecond.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(134, 168);
            this.label7.Text = "秒毎に実行";
            this.label7.Name = "label7";
            // 
            // WatchChangingTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PITRepeatSecond);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PITRepeatMinute);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PITRepeatHour);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PITRepeatDay);
            this.Controls.Add(this.checkBoxRepeat);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PITBootSecond);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PITBootMinute);
            this.Controls.Add(this.checkBoxBootOnce);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelTitle);
            this.Name = "WatchChangingTiming";
            this.Size = new System.Drawing.Size(298, 274);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.CheckBox checkBoxBootOnce;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITBootMinute;
        private System.Windows.Forms.Label label2;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITBootSecond;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxRepeat;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITRepeatDay;
        private System.Windows.Forms.Label label4;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITRepeatHour;
        private System.Windows.Forms.Label label5;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITRepeatMinute;
        private System.Windows.Forms.Label label6;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITRepeatSecond;
        private System.Windows.Forms.Label label7;
    }
}
