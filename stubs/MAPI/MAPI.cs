// Stand-in for the outside MAPI mail helper (tpv.MAPI). Mail goes to an outside server, so this
// stand-in records each mail instead of sending it: a new folder per mail under the folder named
// by the environment variable TPV_MAIL_DIR (default: tpv-mail in the user's temp folder), holding
// mail.txt (recipients, subject, attachment names, body) and a copy of each attachment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace tpv
{
    public class MAPI
    {
        readonly List<string> recipients = new List<string>();
        readonly List<string> attachments = new List<string>();

        public void AddRecipientTo(string email) => recipients.Add(email);

        public void AddAttachment(string fileName) => attachments.Add(fileName);

        public void SendMailPopup(string subject, string body)
        {
            string root = Environment.GetEnvironmentVariable("TPV_MAIL_DIR");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "tpv-mail");
            string folder = Path.Combine(root, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            while (Directory.Exists(folder)) folder += "_";
            Directory.CreateDirectory(folder);
            foreach (string file in attachments) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            File.WriteAllText(Path.Combine(folder, "mail.txt"),
                "To: " + string.Join("; ", recipients) + Environment.NewLine
                + "Subject: " + subject + Environment.NewLine
                + "Attachments: " + string.Join("; ", attachments.Select(Path.GetFileName)) + Environment.NewLine
                + Environment.NewLine + body);
        }
    }
}
