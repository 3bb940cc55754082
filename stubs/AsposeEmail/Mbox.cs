// Replacement for the mail library's mbox writer: writes mboxrd, a "From " line before each
// message and one more '>' before every body line that starts with ">*From ".
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageWriter : IDisposable
    {
        private static readonly Encoding Bytes = Encoding.GetEncoding(28591);
        private static readonly Regex FromLine = new Regex("^>*From ", RegexOptions.Multiline);
        private readonly Stream stream;

        public MboxrdStorageWriter(string fileName, bool createNew)
        {
            stream = new FileStream(fileName, createNew ? FileMode.Create : FileMode.Append);
        }

        public void WriteMessage(MailMessage mailMessage)
        {
            MimeMessage message = mailMessage.Message;
            var options = FormatOptions.Default.Clone();
            options.NewLineFormat = NewLineFormat.Unix;
            string text;
            using (var buffer = new MemoryStream())
            {
                message.WriteTo(options, buffer);
                text = Bytes.GetString(buffer.ToArray());
            }
            string sender = message.From.Mailboxes.Select(mailbox => mailbox.Address).FirstOrDefault();
            string separator = "From " + (sender ?? "MAILER-DAEMON") + " "
                + message.Date.UtcDateTime.ToString("ddd MMM d HH:mm:ss yyyy", CultureInfo.InvariantCulture) + "\n";
            text = separator + FromLine.Replace(text, ">$0");
            if (!text.EndsWith("\n"))
            {
                text += "\n";
            }
            byte[] data = Bytes.GetBytes(text + "\n");
            stream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            stream.Dispose();
        }
    }
}
