using System;
using System.Net.Mail;
using System.Text;

namespace AmazonSearch
{
    /// <summary>
    /// The e-mail notice: the SMTP server and the three addresses a notice can go to (3 is the
    /// mobile one). Kept in Setting.set; edited in WatchChangingHowToNotify.
    /// </summary>
    public class CWNotifyEmail
    {
        public string SmtpServer = "";
        public int SmtpPort = 25;
        public string FromAddress = "";
        public string ToAddress01 = "";
        public string ToAddress02 = "";
        public string ToAddress03 = "";

        public void SendEMail01(string title, string body)
        {
            Send(ToAddress01, title, body);
        }

        public void SendEMail02(string title, string body)
        {
            Send(ToAddress02, title, body);
        }

        public void SendEMail03(string title, string body)
        {
            Send(ToAddress03, title, body);
        }

        /// <summary>
        /// Called on the notice threads, so a failure (no server, no address) is written to the
        /// error output instead of ending the program.
        /// </summary>
        private void Send(string to, string title, string body)
        {
            try
            {
                using (MailMessage m = new MailMessage(FromAddress, to, title, body))
                using (SmtpClient c = new SmtpClient(SmtpServer, SmtpPort))
                {
                    m.SubjectEncoding = Encoding.UTF8;
                    m.BodyEncoding = Encoding.UTF8;
                    c.Send(m);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("メール送信失敗 (" + to + "): " + e.Message);
            }
        }
    }
}
