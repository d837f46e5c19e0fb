using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;

namespace usbagentTest
{
    /// <summary>
    /// Sends Log's error reports (text plus attached files) with System.Net.Mail. The program knows no
    /// mail server: SmtpClient takes one from the .config's system.net/mailSettings when it is set
    /// there; without one the message is written as an .eml file into the "Mail" folder beside the
    /// program, which stands in for the server.
    /// </summary>
    public class EmailSender
    {
        private string m_to;
        private string m_title;
        private string m_body;
        private string m_from;
        private List<string> m_attachments = new List<string>();

        /// <param name="to">addresses separated by ';'</param>
        /// <param name="from">sender address; empty for the program's own</param>
        public EmailSender(string to, string title, string body, string from)
        {
            m_to = to;
            m_title = title;
            m_body = body;
            m_from = string.IsNullOrEmpty(from) ? "pps@localhost" : from;
        }

        /// <summary>
        /// False when the file does not exist.
        /// </summary>
        public bool AddAttachment(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return false;
            m_attachments.Add(path);
            return true;
        }

        public bool SendEmail()
        {
            try
            {
                using (MailMessage mail = new MailMessage())
                using (SmtpClient client = new SmtpClient())
                {
                    mail.From = new MailAddress(m_from);
                    foreach (string addr in m_to.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                        mail.To.Add(addr.Trim());
                    mail.Subject = m_title;
                    mail.Body = m_body;
                    foreach (string path in m_attachments)
                        mail.Attachments.Add(new Attachment(path));

                    if (string.IsNullOrEmpty(client.Host) && client.DeliveryMethod == SmtpDeliveryMethod.Network)
                    {
                        client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        client.PickupDirectoryLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mail");
                        Directory.CreateDirectory(client.PickupDirectoryLocation);
                    }
                    client.Send(mail);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
