using System.Configuration;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Helper_Classes
{
    // Sends mail from the store's address (EmailSettings.SmtpEmailAddress) through the SMTP server
    // or pickup folder that the application configuration names (system.net/mailSettings), else
    // through the server of EmailSettings.SmtpHost/SmtpPort.
    public class cEmail
    {
        // Receipts and transfer orders: body (HTML or text) to one address, with a file (e.g. the
        // logo the receipt shows) or a ready attachment.
        public void SendEmail(string pSubject, string pBody, string pTo, bool pIsHtml, string pAttachFile)
        {
            SendEmail(pSubject, pBody, null, EmailSettings.Default.SmtpEmailAddress, pTo, pIsHtml, pAttachFile, null);
        }
        public void SendEmail(string pSubject, string pBody, string pTo, bool pIsHtml, Attachment pAttachment)
        {
            SendEmail(pSubject, pBody, null, EmailSettings.Default.SmtpEmailAddress, pTo, pIsHtml, null, pAttachment);
        }

        // The client as the configuration's smtp section describes it (Mono's SmtpClient reads only part of it).
        private static SmtpClient Client()
        {
            SmtpClient client = new SmtpClient(EmailSettings.Default.SmtpHost, EmailSettings.Default.SmtpPort);
            SmtpSection cfg = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
            if (cfg == null) return client;
            if (cfg.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory && !string.IsNullOrEmpty(cfg.SpecifiedPickupDirectory.PickupDirectoryLocation))
            {
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                client.PickupDirectoryLocation = cfg.SpecifiedPickupDirectory.PickupDirectoryLocation;
            }
            else if (!string.IsNullOrEmpty(cfg.Network.Host))
            {
                client.Host = cfg.Network.Host;
                client.Port = cfg.Network.Port;
                client.EnableSsl = cfg.Network.EnableSsl;
                if (!string.IsNullOrEmpty(cfg.Network.UserName)) client.Credentials = new System.Net.NetworkCredential(cfg.Network.UserName, cfg.Network.Password);
            }
            return client;
        }

        public static void SendEmail(string pSubject, string pBody, string pFromName, string pFromAddress, string pTo, bool pIsHtml, string pAttachFile, Attachment pAttachment)
        {
            using (MailMessage m = new MailMessage())
            {
                m.From = string.IsNullOrEmpty(pFromName) ? new MailAddress(pFromAddress) : new MailAddress(pFromAddress, pFromName);
                foreach (string to in (pTo ?? "").Split(new[] { ';', ',' }, System.StringSplitOptions.RemoveEmptyEntries)) m.To.Add(to.Trim());
                m.Subject = pSubject ?? "";
                m.Body = pBody ?? "";
                m.IsBodyHtml = pIsHtml;
                if (!string.IsNullOrEmpty(pAttachFile) && File.Exists(pAttachFile)) m.Attachments.Add(new Attachment(pAttachFile));
                if (pAttachment != null) m.Attachments.Add(pAttachment);
                using (SmtpClient client = Client())
                {
                    if (client.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory) Directory.CreateDirectory(client.PickupDirectoryLocation);
                    client.Send(m);
                }
                cDebug.log_General("Email sent to " + pTo + ": " + pSubject);
            }
        }
    }
}
