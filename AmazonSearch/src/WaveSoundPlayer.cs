/*
 * Plays a wave file and cuts it off after a set number of seconds, using a Windows Forms timer.
 * Play replaces any sound still playing and restarts the countdown; when the timer ticks,
 * StopSound halts and disposes the player.
 */
using System;
using System.Windows.Forms;

namespace AmazonSearch
{
    public class WaveSoundPlayer
    {
        private int _playTime = 0;
        private Timer timer1 = null;
        private System.Media.SoundPlayer player = null;
        private string _waveFileName = "";

        public WaveSoundPlayer(string waveFileName, int playTime)
        {
            _waveFileName = waveFileName;
            _playTime = playTime;

            timer1 = new Timer();
            timer1.Tick += new EventHandler(timer1_Tick);
            // Converts seconds to milliseconds, e.g. playTime 3 gives 3000. playTime must be at
            // least 1, since Timer.Interval rejects values below 1.
            timer1.Interval = _playTime * 1000;
        }

        public void Play()
        {
            timer1.Start();

            if (_waveFileName.Length > 0)
            {
                try
                {
                    if (player != null)
                    {
                        StopSound();
                    }
                    // Stopping and restarting the timer resets its countdown, so the cutoff is
                    // timed from this playback.
                    timer1.Stop();
                    player = new System.Media.SoundPlayer(_waveFileName);
                    timer1.Start();
                    // SoundPlayer.Play returns immediately, so only the timer tick ends playback.
                    player.Play();
                }
                catch
                {
                }
            }
        }

        private void StopSound()
        {
            if (player != null)
            {
                player.Stop();
                timer1.Stop();
                player.Dispose();
                player = null;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            StopSound();
        }
    }
}
