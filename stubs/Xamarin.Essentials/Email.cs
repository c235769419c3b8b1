// Stand-in for Xamarin.Essentials' Email: there is no mail program here, so a composed message is
// written into the outbox folder under the data folder (message.txt with subject and body, and a copy
// of each attachment), one folder per message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class EmailAttachment
    {
        public EmailAttachment(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    public static class Email
    {
        public static async Task ComposeAsync(EmailMessage message)
        {
            string folder = FileSystem.Folder(Path.Combine("outbox", DateTime.Now.ToString("yyyyMMdd_HHmmss_fff")));
            await File.WriteAllTextAsync(Path.Combine(folder, "message.txt"), "Subject: " + message.Subject + Environment.NewLine + Environment.NewLine + message.Body);
            foreach (EmailAttachment attachment in message.Attachments)
            {
                File.Copy(attachment.FullPath, Path.Combine(folder, Path.GetFileName(attachment.FullPath)));
            }
        }
    }
}
