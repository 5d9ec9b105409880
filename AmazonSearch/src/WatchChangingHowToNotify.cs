using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// How a met watch gives notice (window, sound, mail 1 to 3), with the mail and sound settings
    /// those notices use. The settings are shared (Constant.cwNotifyEmai and cwNotifySound, kept
    /// in Setting.set): a change is written there at once, and the other panel showing them is
    /// refreshed through CWControl.ResetEmailSetting.
    /// </summary>
    public partial class WatchChangingHowToNotify : UserControl, IResisterCwControlable
    {
        CWControl _cwControl;
        // True while the shared settings are put into the controls, so their events write nothing.
        bool _loading;

        public WatchChangingHowToNotify()
        {
            InitializeComponent();
            comboBoxSystemSound.Items.AddRange(new object[] { "なし", "Asterisk", "Beep", "Exclamation", "Hand", "Question" });
            ResetEmailSetting();
        }

        public void ResistCWControl(CWControl cw)
        {
            _cwControl = cw;
        }

        public void MakeCondition(WatchCondition wc)
        {
            wc.IsWindowNotice = checkBoxWindow.Checked;
            wc.IsSoundNotice = checkBoxSound.Checked;
            wc.IsMail01Notice = checkBoxMail01.Checked;
            wc.IsMail02Notice = checkBoxMail02.Checked;
            wc.IsMail03Notice = checkBoxMail03.Checked;
        }

        public void SetCondition(WatchCondition wc)
        {
            checkBoxWindow.Checked = wc.IsWindowNotice;
            checkBoxSound.Checked = wc.IsSoundNotice;
            checkBoxMail01.Checked = wc.IsMail01Notice;
            checkBoxMail02.Checked = wc.IsMail02Notice;
            checkBoxMail03.Checked = wc.IsMail03Notice;
        }

        /// <summary>
        /// Shows the shared mail and sound settings again.
        /// </summary>
        public void ResetEmailSetting()
        {
            _loading = true;
            CWNotifyEmail m = Constant.cwNotifyEmai;
            textBoxSmtp.Text = m.SmtpServer;
            PITPort.CurrentValue = m.SmtpPort;
            textBoxFrom.Text = m.FromAddress;
            textBoxTo01.Text = m.ToAddress01;
            textBoxTo02.Text = m.ToAddress02;
            textBoxTo03.Text = m.ToAddress03;
            CWNotifySound s = Constant.cwNotifySound;
            radioSystem.Checked = s.systemSoundOn;
            radioWave.Checked = !s.systemSoundOn && s.UserWaveSoundOn;
            // CWNotifySound plays the first system sound that is on, in this order.
            comboBoxSystemSound.SelectedIndex = s.asteriskSoundOn ? 1 : s.beepSoundOn ? 2 : s.exclamationSoundOn ? 3
                : s.HandSoundOn ? 4 : s.QuestionSoundOn ? 5 : 0;
            textBoxWave.Text = s.WaveSoundFileName;
            PITPlayTime.CurrentValue = s.playTime;
            _loading = false;
        }

        private void SettingChanged(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            CWNotifyEmail m = Constant.cwNotifyEmai;
            m.SmtpServer = textBoxSmtp.Text.Trim();
            m.SmtpPort = PITPort.CurrentValue;
            m.FromAddress = textBoxFrom.Text.Trim();
            m.ToAddress01 = textBoxTo01.Text.Trim();
            m.ToAddress02 = textBoxTo02.Text.Trim();
            m.ToAddress03 = textBoxTo03.Text.Trim();
            CWNotifySound s = Constant.cwNotifySound;
            s.systemSoundOn = radioSystem.Checked;
            s.UserWaveSoundOn = radioWave.Checked;
            int i = comboBoxSystemSound.SelectedIndex;
            s.asteriskSoundOn = i == 1;
            s.beepSoundOn = i == 2;
            s.exclamationSoundOn = i == 3;
            s.HandSoundOn = i == 4;
            s.QuestionSoundOn = i == 5;
            s.WaveSoundFileName = textBoxWave.Text;
            s.playTime = PITPlayTime.CurrentValue;
            if (_cwControl != null)
            {
                _cwControl.ResetEmailSetting();
            }
        }

        private void buttonWave_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "WAVファイル|*.wav";
            if (d.ShowDialog() == DialogResult.OK)
            {
                textBoxWave.Text = d.FileName;
            }
        }
    }
}
