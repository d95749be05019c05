using System;
using System.Net;
using System.Net.Mail;

namespace AutoSms.Classes
{
    /// <summary>
    /// Sends one e-mail through the SMTP server of the e-mail settings.
    /// </summary>
    public class SimpleMailWithAttchment
    {
        public string Body = "";
        public string EmailTo = "";
        public string EmailFrom = "";
        public string SMTPServer = "";
        public int SMTPPort = 25;
        public string Subject = "";
        public string UserName = "";
        public string UserPassword = "";

        public void MailIt()
        {
            using (MailMessage message = new MailMessage(EmailFrom, EmailTo, Subject, Body))
            {
                SmtpClient client = new SmtpClient(SMTPServer, SMTPPort);
                if (!string.IsNullOrEmpty(UserName))
                    client.Credentials = new NetworkCredential(UserName, UserPassword);
                client.Send(message);
            }
        }
    }
}
