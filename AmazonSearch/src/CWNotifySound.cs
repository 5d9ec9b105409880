/*
 * Plays at most one notification sound, chosen by public flags. With systemSoundOn set, it plays
 * the first enabled Windows system sound; otherwise, if UserWaveSoundOn is set, it plays a wave
 * file through WaveSoundPlayer. Set the flags, then call PlaySound.
 */
using System.Media;

namespace AmazonSearch
{
    public class CWNotifySound
    {
        public bool systemSoundOn;

        public bool UserWaveSoundOn;

        public bool asteriskSoundOn;
        public bool beepSoundOn;
        public bool exclamationSoundOn;
        public bool HandSoundOn;
        public bool QuestionSoundOn;

        public string WaveSoundFileName;

        public int playTime;

        /// <summary>
        /// Only systemSoundOn starts true, so PlaySound plays nothing until a specific system sound
        /// flag is also set.
        /// </summary>
        public CWNotifySound()
        {
            systemSoundOn = true;
            WaveSoundFileName = "";
            playTime = 5;
        }

        public void PlaySound()
        {
            // The flags are checked in a fixed order, so the first one set wins; while
            // systemSoundOn is true the wave file is never played.
            if (systemSoundOn)
            {
                if (asteriskSoundOn)
                {
                    SystemSounds.Asterisk.Play();
                    return;
                }
                if (beepSoundOn)
                {
                    SystemSounds.Beep.Play();
                    return;
                }
                if (exclamationSoundOn)
                {
                    SystemSounds.Exclamation.Play();
                    return;
                }
                if (HandSoundOn)
                {
                    SystemSounds.Hand.Play();
                    return;
                }
                if (QuestionSoundOn)
                {
                    SystemSounds.Question.Play();
                    return;
                }
            }
            else if (UserWaveSoundOn)
            {
                WaveSoundPlayer wsp = new WaveSoundPlayer(WaveSoundFileName, playTime);
                wsp.Play();
            }
        }
    }

}
