/*
 * Runs full exports against the seeded test server and inspects the files each format writes.
 * RunExport opens the dialog in trial mode, unchecks Big and exports, so each check can expect
 * just the two messages seeded into each entry of TestServer.MailFolders. The trial-limit test
 * instead unchecks the other top folders so that only Big is exported. Per-message formats are
 * read as raw bytes, mbox as text, PST through Aspose and PDF through PdfPig.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Email.Storage.Pst;
using UglyToad.PdfPig;
using Xunit;

namespace GmailBackup.Tests
{
    public class ExportTests
    {
        private static string RunExport(string format)
        {
            using (BackupProcess form = BackupDialogTests.Open(BackupDialogTests.Trial))
            {
                // Big holds 35 messages for the trial-limit test; leaving it out keeps these
                // exports small and lets the tests assert that it is absent.
                BackupDialogTests.Node(form, "Big").Checked = false;
                return BackupDialogTests.Export(form, format);
            }
        }

        [Theory]
        [InlineData("Eml Eml Format Files", "eml")]
        [InlineData("Msg Msg Format Files", "msg")]
        [InlineData("Emlx Emlx Format Files", "emlx")]
        [InlineData("Html Html Format Files", "html")]
        [InlineData("Mht Mht Format Files", "mht")]
        public void EachMessageIsWrittenInTheFolderTree(string format, string extension)
        {
            string exportPath = RunExport(format);

            Assert.False(Directory.Exists(Path.Combine(exportPath, "Big")));
            foreach (string folder in TestServer.MailFolders)
            {
                for (int i = 0; i < 2; i++)
                {
                    // Files are named by each message's position in its folder, 0 and 1, under a
                    // directory path that mirrors the IMAP folder path.
                    byte[] file = File.ReadAllBytes(Path.Combine(exportPath, folder, i + "." + extension));
                    string subject = folder + " message " + i;
                    // The subject is searched both as UTF-8 and as UTF-16LE, so the check holds
                    // whichever of the two encodings a format stores text in.
                    Assert.True(Contains(file, Encoding.UTF8.GetBytes(subject)) || Contains(file, Encoding.Unicode.GetBytes(subject)), subject);
                }
            }
            if (extension == "emlx")
            {
                // The leading count is in bytes; Latin-1 reads one character per byte.
                string emlx = File.ReadAllText(Path.Combine(exportPath, "INBOX", "0.emlx"), Encoding.GetEncoding("iso-8859-1"));
                int length = int.Parse(emlx.Substring(0, emlx.IndexOf('\n')));
                // An emlx file holds a byte count on its own line, then that many bytes of
                // message, then an XML property list; if the count is right, skipping the newline
                // plus the count lands exactly on "<?xml".
                Assert.StartsWith("<?xml", emlx.Substring(emlx.IndexOf('\n') + 1 + length));
            }
        }

        [Fact]
        public void MboxHoldsEachFoldersMessagesInMboxrd()
        {
            string exportPath = RunExport("Mbox Format Files");

            string mbox = File.ReadAllText(Path.Combine(exportPath, "Work", "Projects", "Projects.mbox"));
            // Each seeded body has a line beginning "From the start", which mboxrd escapes to
            // ">From"; so only the two message separators start with "From ", and the escaped line
            // is checked a few lines down.
            Assert.Equal(2, mbox.Split('\n').Count(line => line.StartsWith("From ")));
            Assert.Contains("Work/Projects message 0", mbox);
            Assert.Contains("Work/Projects message 1", mbox);
            Assert.Contains("\n>From the start of a line", mbox);
            Assert.Contains("INBOX message 1", File.ReadAllText(Path.Combine(exportPath, "INBOX", ".mbox")));
        }

        [Fact]
        public void TrialWritesAtMost31MessagesOfAFolder()
        {
            // Big has 35 messages: under the trial text the export stops at 31 of them, while the
            // other SoftwareAs value writes all 35.
            foreach (var run in new Dictionary<string, int> { { BackupDialogTests.Trial, 31 }, { StringResources.StringLookup.ATVO7b8gbn(4374), 35 } })
            {
                using (BackupProcess form = BackupDialogTests.Open(run.Key))
                {
                    foreach (string folder in new[] { "INBOX", "Work", "[Gmail]" })
                    {
                        // Unchecking the three other top-level folders, which cascades to their
                        // children, leaves Big as the only exported folder.
                        BackupDialogTests.Node(form, folder).Checked = false;
                    }
                    string exportPath = BackupDialogTests.Export(form, "Eml Eml Format Files");
                    Assert.Equal(run.Value, Directory.GetFiles(Path.Combine(exportPath, "Big"), "*.eml").Length);
                }
            }
        }

        [Fact]
        public void PstStoreHoldsTheCheckedFoldersAndTheirMessages()
        {
            string exportPath = RunExport("PST Files");

            // Exactly one PST file is expected, named from the user name followed by a dash and a
            // suffix.
            string file = Assert.Single(Directory.GetFiles(exportPath, TestServer.User + "-*.pst"));
            using (PersonalStorage store = PersonalStorage.FromFile(file, false))
            {
                Assert.Equal(TestServer.User, store.Store.DisplayName);
                // The store carries the standard Inbox folder at its root alongside the exported
                // tree.
                Assert.Contains(store.RootFolder.GetSubFolders(), f => f.DisplayName == StandardIpmFolder.Inbox.ToString());
                foreach (string folder in TestServer.MailFolders)
                {
                    FolderInfo stored = store.RootFolder;
                    foreach (string name in folder.Split('/'))
                    {
                        stored = stored.GetSubFolders().Single(f => f.DisplayName == name);
                    }
                    // Messages must appear in seeded order, message 0 then message 1, with nothing
                    // extra.
                    Assert.Equal(new[] { folder + " message 0", folder + " message 1" }, stored.GetContents().Select(m => m.Subject));
                }
                Assert.DoesNotContain(store.RootFolder.GetSubFolders(), f => f.DisplayName == "Big");
            }
        }

        [Fact]
        public void PdfShowsEachMessagesSubjectAndBody()
        {
            string exportPath = RunExport("PDF Files");

            foreach (string folder in TestServer.MailFolders)
            {
                using (PdfDocument pdf = PdfDocument.Open(Path.Combine(exportPath, folder, "1.pdf")))
                {
                    // Spaces are stripped from both the joined page text and the expected strings,
                    // so the match does not depend on how text extraction splits words.
                    string text = string.Concat(pdf.GetPages().Select(p => p.Text)).Replace(" ", "");
                    Assert.Contains((folder + " message 1").Replace(" ", ""), text);
                    Assert.Contains(("Hello from " + folder).Replace(" ", ""), text);
                    // é has no glyph of its own in the standard encoding, so it is shown as '?'.
                    Assert.Contains("Caf?ok.", text);
                }
            }
        }

        private static bool Contains(byte[] data, byte[] part)
        {
            // This is a sliding search: each start i compares up to part.Length bytes and stops at
            // the first mismatch, and the loop bound keeps i + j inside data. An empty part
            // matches at i = 0.
            for (int i = 0; i + part.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j])
                {
                    j++;
                }
                if (j == part.Length)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
