namespace AmazonSearch
{
    partial class WatchChangingHowToNotify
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
            this.checkBoxWindow = new System.Windows.Forms.CheckBox();
            this.checkBoxSound = new System.Windows.Forms.CheckBox();
            this.checkBoxMail01 = new System.Windows.Forms.CheckBox();
            this.checkBoxMail02 = new System.Windows.Forms.CheckBox();
            this.checkBoxMail03 = new System.Windows.Forms.CheckBox();
            this.groupBoxMail = new System.Windows.Forms.GroupBox();
            this.labelM20 = new System.Windows.Forms.Label();
            this.textBoxSmtp = new System.Windows.Forms.TextBox();
            this.labelM44 = new System.Windows.Forms.Label();
            this.PITPort = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.labelM68 = new System.Windows.Forms.Label();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.labelM92 = new System.Windows.Forms.Label();
            this.textBoxTo01 = new System.Windows.Forms.TextBox();
            this.labelM116 = new System.Windows.Forms.Label();
            this.textBoxTo02 = new System.Windows.Forms.TextBox();
            this.labelM140 = new System.Windows.Forms.Label();
            this.textBoxTo03 = new System.Windows.Forms.TextBox();
            this.groupBoxSound = new System.Windows.Forms.GroupBox();
            this.radioSystem = new System.Windows.Forms.RadioButton();
            this.comboBoxSystemSound = new System.Windows.Forms.ComboBox();
            this.radioWave = new System.Windows.Forms.RadioButton();
            this.textBoxWave = new System.Windows.Forms.TextBox();
            this.buttonWave = new System.Windows.Forms.Button();
            this.labelPlayTime = new System.Windows.Forms.Label();
            this.PITPlayTime = new PositiveIntgerTextBox.PositiveIntegerTextBox();
            this.panelTitle.SuspendLayout();
            this.groupBoxMail.SuspendLayout();
            this.groupBoxSound.SuspendLayout();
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
            this.labelTitle.Text = "通知方法";
            this.labelTitle.Name = "labelTitle";
            // 
            // checkBoxWindow
            // 
            this.checkBoxWindow.AutoSize = true;
            this.checkBoxWindow.Checked = true;
            this.checkBoxWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWindow.Location = new System.Drawing.Point(16, 36);
            this.checkBoxWindow.Text = "ウィンドウで通知";
            this.checkBoxWindow.UseVisualStyleBackColor = true;
            this.checkBoxWindow.Name = "checkBoxWindow";
            this.checkBoxWindow.TabIndex = 1;
            // 
            // checkBoxSound
            // 
            this.checkBoxSound.AutoSize = true;
            this.checkBoxSound.Location = new System.Drawing.Point(16, 58);
            this.checkBoxSound.Text = "サウンドで通知";
            this.checkBoxSound.UseVisualStyleBackColor = true;
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.TabIndex = 2;
            // 
            // checkBoxMail01
            // 
            this.checkBoxMail01.AutoSize = true;
            this.checkBoxMail01.Location = new System.Drawing.Point(16, 80);
            this.checkBoxMail01.Text = "メール1で通知";
            this.checkBoxMail01.UseVisualStyleBackColor = true;
            this.checkBoxMail01.Name = "checkBoxMail01";
            this.checkBoxMail01.TabIndex = 3;
            // 
            // checkBoxMail02
            // 
            this.checkBoxMail02.AutoSize = true;
            this.checkBoxMail02.Location = new System.Drawing.Point(16, 102);
            this.checkBoxMail02.Text = "メール2で通知";
            this.checkBoxMail02.UseVisualStyleBackColor = true;
            this.checkBoxMail02.Name = "checkBoxMail02";
            this.checkBoxMail02.TabIndex = 4;
            // 
            // checkBoxMail03
            // 
            this.checkBoxMail03.AutoSize = true;
            this.checkBoxMail03.Location = new System.Drawing.Point(16, 124);
            this.checkBoxMail03.Text = "メール3（携帯）で通知";
            this.checkBoxMail03.UseVisualStyleBackColor = true;
            this.checkBoxMail03.Name = "checkBoxMail03";
            this.checkBoxMail03.TabIndex = 5;
            // 
            // groupBoxMail
            // 
            this.groupBoxMail.Controls.Add(this.textBoxTo03);
            this.groupBoxMail.Controls.Add(this.labelM140);
            this.groupBoxMail.Controls.Add(this.textBoxTo02);
            this.groupBoxMail.Controls.Add(this.labelM116);
            this.groupBoxMail.Controls.Add(this.textBoxTo01);
            this.groupBoxMail.Controls.Add(this.labelM92);
            this.groupBoxMail.Controls.Add(this.textBoxFrom);
            this.groupBoxMail.Controls.Add(this.labelM68);
            this.groupBoxMail.Controls.Add(this.PITPort);
            this.groupBoxMail.Controls.Add(this.labelM44);
            this.groupBoxMail.Controls.Add(this.textBoxSmtp);
            this.groupBoxMail.Controls.Add(this.labelM20);
            this.groupBoxMail.Location = new System.Drawing.Point(6, 150);
            this.groupBoxMail.Size = new System.Drawing.Size(284, 170);
            this.groupBoxMail.Text = "メール設定";
            this.groupBoxMail.Name = "groupBoxMail";
            this.groupBoxMail.TabIndex = 6;
            // 
            // labelM20
            // 
            this.labelM20.AutoSize = true;
            this.labelM20.BackColor = System.Drawing.Color.Transparent;
            this.labelM20.Location = new System.Drawing.Point(8, 23);
            this.labelM20.Text = "SMTPサーバー";
            this.labelM20.Name = "labelM20";
            // 
            // textBoxSmtp
            // 
            this.textBoxSmtp.Location = new System.Drawing.Point(100, 20);
            this.textBoxSmtp.Size = new System.Drawing.Size(176, 19);
            this.textBoxSmtp.TextChanged += new System.EventHandler(this.SettingChanged);
            this.textBoxSmtp.Name = "textBoxSmtp";
            this.textBoxSmtp.TabIndex = 7;
            // 
            // labelM44
            // 
            this.labelM44.AutoSize = true;
            this.labelM44.BackColor = System.Drawing.Color.Transparent;
            this.labelM44.Location = new System.Drawing.Point(8, 47);
            this.labelM44.Text = "ポート";
            this.labelM44.Name = "labelM44";
            // 
            // PITPort
            // 
            this.PITPort.CurrentValue = 25;
            this.PITPort.Location = new System.Drawing.Point(100, 44);
            this.PITPort.Size = new System.Drawing.Size(50, 19);
            this.PITPort.Text = "25";
            this.PITPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITPort.UserReturn += new System.EventHandler(this.SettingChanged);
            this.PITPort.Name = "PITPort";
            this.PITPort.TabIndex = 8;
            // 
            // labelM68
            // 
            this.labelM68.AutoSize = true;
            this.labelM68.BackColor = System.Drawing.Color.Transparent;
            this.labelM68.Location = new System.Drawing.Point(8, 71);
            this.labelM68.Text = "送信元アドレス";
            this.labelM68.Name = "labelM68";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(100, 68);
            this.textBoxFrom.Size = new System.Drawing.Size(176, 19);
            this.textBoxFrom.TextChanged += new System.EventHandler(this.SettingChanged);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.TabIndex = 9;
            // 
            // labelM92
            // 
            this.labelM92.AutoSize = true;
            this.labelM92.BackColor = System.Drawing.Color.Transparent;
            this.labelM92.Location = new System.Drawing.Point(8, 95);
            this.labelM92.Text = "送信先1";
            this.labelM92.Name = "labelM92";
            // 
            // textBoxTo01
            // 
            this.textBoxTo01.Location = new System.Drawing.Point(100, 92);
            this.textBoxTo01.Size = new System.Drawing.Size(176, 19);
            this.textBoxTo01.TextChanged += new System.EventHandler(this.SettingChanged);
            this.textBoxTo01.Name = "textBoxTo01";
            this.textBoxTo01.TabIndex = 10;
            // 
            // labelM116
            // 
            this.labelM116.AutoSize = true;
            this.labelM116.BackColor = System.Drawing.Color.Transparent;
            this.labelM116.Location = new System.Drawing.Point(8, 119);
            this.labelM116.Text = "送信先2";
            this.labelM116.Name = "labelM116";
            // 
            // textBoxTo02
            // 
            this.textBoxTo02.Location = new System.Drawing.Point(100, 116);
            this.textBoxTo02.Size = new System.Drawing.Size(176, 19);
            this.textBoxTo02.TextChanged += new System.EventHandler(this.SettingChanged);
            this.textBoxTo02.Name = "textBoxTo02";
            this.textBoxTo02.TabIndex = 11;
            // 
            // labelM140
            // 
            this.labelM140.AutoSize = true;
            this.labelM140.BackColor = System.Drawing.Color.Transparent;
            this.labelM140.Location = new System.Drawing.Point(8, 143);
            this.labelM140.Text = "送信先3（携帯）";
            this.labelM140.Name = "labelM140";
            // 
            // textBoxTo03
            // 
            this.textBoxTo03.Location = new System.Drawing.Point(100, 140);
            this.textBoxTo03.Size = new System.Drawing.Size(176, 19);
            this.textBoxTo03.TextChanged += new System.EventHandler(this.SettingChanged);
            this.textBoxTo03.Name = "textBoxTo03";
            this.textBoxTo03.TabIndex = 12;
            // 
            // groupBoxSound
            // 
            this.groupBoxSound.Controls.Add(this.PITPlayTime);
            this.groupBoxSound.Controls.Add(this.labelPlayTime);
            this.groupBoxSound.Controls.Add(this.buttonWave);
            this.groupBoxSound.Controls.Add(this.textBoxWave);
            this.groupBoxSound.Controls.Add(this.radioWave);
            this.groupBoxSound.Controls.Add(this.comboBoxSystemSound);
            this.groupBoxSound.Controls.Add(this.radioSystem);
            this.groupBoxSound.Location = new System.Drawing.Point(6, 326);
            this.groupBoxSound.Size = new System.Drawing.Size(284, 100);
            this.groupBoxSound.Text = "サウンド設定";
            this.groupBoxSound.Name = "groupBoxSound";
            this.groupBoxSound.TabIndex = 13;
            // 
            // radioSystem
            // 
            this.radioSystem.AutoSize = true;
            this.radioSystem.Location = new System.Drawing.Point(8, 20);
            this.radioSystem.Text = "システムサウンド";
            this.radioSystem.UseVisualStyleBackColor = true;
            this.radioSystem.CheckedChanged += new System.EventHandler(this.SettingChanged);
            this.radioSystem.Name = "radioSystem";
            this.radioSystem.TabIndex = 14;
            // 
            // comboBoxSystemSound
            // 
            this.comboBoxSystemSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSystemSound.Location = new System.Drawing.Point(120, 17);
            this.comboBoxSystemSound.Size = new System.Drawing.Size(156, 20);
            this.comboBoxSystemSound.SelectedIndexChanged += new System.EventHandler(this.SettingChanged);
            this.comboBoxSystemSound.Name = "comboBoxSystemSound";
            this.comboBoxSystemSound.TabIndex = 15;
            // 
            // radioWave
            // 
            this.radioWave.AutoSize = true;
            this.radioWave.Location = new System.Drawing.Point(8, 46);
            this.radioWave.Text = "WAVファイル";
            this.radioWave.UseVisualStyleBackColor = true;
            this.radioWave.CheckedChanged += new System.EventHandler(this.SettingChanged);
            this.radioWave.Name = "radioWave";
            this.radioWave.TabIndex = 16;
            // 
            // textBoxWave
            // 
            this.textBoxWave.Location = new System.Drawing.Point(120, 44);
            this.textBoxWave.Size = new System.Drawing.Size(108, 19);
            this.textBoxWave.TextChanged += new System.EventHandler(this.SettingChanged);
            this.textBoxWave.Name = "textBoxWave";
            this.textBoxWave.TabIndex = 17;
            // 
            // buttonWave
            // 
            this.buttonWave.Location = new System.Drawing.Point(234, 42);
            this.buttonWave.Size = new System.Drawing.Size(42, 23);
            this.buttonWave.Text = "参照";
            this.buttonWave.UseVisualStyleBackColor = true;
            this.buttonWave.Click += new System.EventHandler(this.buttonWave_Click);
            this.buttonWave.Name = "buttonWave";
            this.buttonWave.TabIndex = 18;
            // 
            // labelPlayTime
            // 
            this.labelPlayTime.AutoSize = true;
            this.labelPlayTime.BackColor = System.Drawing.Color.Transparent;
            this.labelPlayTime.Location = new System.Drawing.Point(8, 74);
            this.labelPlayTime.Text = "再生秒数";
            this.labelPlayTime.Name = "labelPlayTime";
            // 
            // PITPlayTime
            // 
            this.PITPlayTime.CurrentValue = 5;
            this.PITPlayTime.Location = new System.Drawing.Point(120, 71);
            this.PITPlayTime.Size = new System.Drawing.Size(50, 19);
            this.PITPlayTime.Text = "5";
            this.PITPlayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PITPlayTime.UserReturn += new System.EventHandler(this.SettingChanged);
            this.PITPlayTime.Name = "PITPlayTime";
            this.PITPlayTime.TabIndex = 19;
            // 
            // WatchChangingHowToNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBoxSound);
            this.Controls.Add(this.groupBoxMail);
            this.Controls.Add(this.checkBoxMail03);
            this.Controls.Add(this.checkBoxMail02);
            this.Controls.Add(this.checkBoxMail01);
            this.Controls.Add(this.checkBoxSound);
            this.Controls.Add(this.checkBoxWindow);
            this.Controls.Add(this.panelTitle);
            this.Name = "WatchChangingHowToNotify";
            this.Size = new System.Drawing.Size(298, 280);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.groupBoxMail.ResumeLayout(false);
            this.groupBoxMail.PerformLayout();
            this.groupBoxSound.ResumeLayout(false);
            this.groupBoxSound.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.CheckBox checkBoxWindow;
        private System.Windows.Forms.CheckBox checkBoxSound;
        private System.Windows.Forms.CheckBox checkBoxMail01;
        private System.Windows.Forms.CheckBox checkBoxMail02;
        private System.Windows.Forms.CheckBox checkBoxMail03;
        private System.Windows.Forms.GroupBox groupBoxMail;
        private System.Windows.Forms.Label labelM20;
        private System.Windows.Forms.TextBox textBoxSmtp;
        private System.Windows.Forms.Label labelM44;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITPort;
        private System.Windows.Forms.Label labelM68;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.Label labelM92;
        private System.Windows.Forms.TextBox textBoxTo01;
        private System.Windows.Forms.Label labelM116;
        private System.Windows.Forms.TextBox textBoxTo02;
        private System.Windows.Forms.Label labelM140;
        private System.Windows.Forms.TextBox textBoxTo03;
        private System.Windows.Forms.GroupBox groupBoxSound;
        private System.Windows.Forms.RadioButton radioSystem;
        private System.Windows.Forms.ComboBox comboBoxSystemSound;
        private System.Windows.Forms.RadioButton radioWave;
        private System.Windows.Forms.TextBox textBoxWave;
        private System.Windows.Forms.Button buttonWave;
        private System.Windows.Forms.Label labelPlayTime;
        private PositiveIntgerTextBox.PositiveIntegerTextBox PITPlayTime;
    }
}
