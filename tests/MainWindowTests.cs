/*
 * Checks the main window's activation flow, its IMAP sign-in and the activation form, calling
 * private methods through the TestServer helpers. Strings come from the program's own resource
 * table through Text, so assertions compare against exactly what the program shows or stores. The
 * activation test first deletes the per-user registry key, so each run starts with no saved
 * product.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GmailBackup.Tests
{
    public class MainWindowTests
    {
        private static string Text(int offset)
        {
            return StringResources.StringLookup.ATVO7b8gbn(offset);
        }

        [Fact]
        public void ActivationCheckEndsInTrialAndSavesTheProduct()
        {
            // The false argument makes the deletion a no-op when the key is absent, for example on
            // a first run.
            Registry.CurrentUser.DeleteSubKeyTree(Text(48), false);
            using (var form = new FormGmailBackup())
            {
                form.ProductInfo = new Product();
                form.LicenseInfo = new Lisense();
                TestServer.Call(form, "ShowActivationState");

                // With no saved product, the check falls back to the same trial text that
                // BackupDialogTests.Trial reads.
                Assert.Equal(Text(4424), form.SoftwareAs);
                Assert.Equal(Text(4436), form.Text);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Text(48)))
                {
                    Assert.Equal(Text(4598), key.GetValue(Text(4572)));
                }
                // A second check reads the saved product back from the registry.
                Assert.False(form.software_activation());
            }
        }

        [Fact]
        public void SignInListsTheFoldersOrShowsTheError()
        {
            TestServer.Seed();
            using (var form = new FormGmailBackup())
            {
                object connected = TestServer.Call(form, "ConnectImap", TestServer.User, TestServer.Password, TestServer.Host, Text(2378), TestServer.Port);
                Assert.True((bool)connected);
                var folders = TestServer.Get<Aspose.Email.Clients.Imap.ImapFolderInfoCollection>(form, "imapFolders");
                Assert.Contains(folders, f => f.Name == "INBOX");

                // A wrong password must return false instead of throwing and must report the
                // server's error in the status label after a fixed prefix; the text after that
                // prefix is also kept in errorMessage.
                connected = TestServer.Call(form, "ConnectImap", TestServer.User, "wrong", TestServer.Host, Text(2366), TestServer.Port);
                Assert.False((bool)connected);
                string status = TestServer.Get<Label>(form, "lblStatus").Text;
                Assert.StartsWith(Text(6540), status);
                Assert.Contains("Authentication failed", status);
                Assert.Equal(status.Substring(Text(6540).Length), TestServer.Get<string>(form, "errorMessage"));
            }
        }

        [Fact]
        public void ActivationFormShowsTheLicenceItIsHanded()
        {
            var license = new Lisense { STATUS = "Trial", Plan = "Personal", email_id = "alice@example.org", serial_no = "S-1", start_date = "2026-01-01", expire_date = "2027-01-01" };
            using (var form = new ActivationForm { License = license, ProductInfo = new Product { pd_title = "Backup", pd_version = "1.0" } })
            {
                form.Show();
                string shown = TestServer.Get<Label>(form, "lblInfo").Text;
                // Every licence and product value set above must appear somewhere in the label's
                // text.
                foreach (string value in new[] { "Trial", "Personal", "alice@example.org", "S-1", "2026-01-01", "2027-01-01", "Backup", "1.0" })
                {
                    Assert.Contains(value, shown);
                }
            }
        }
    }
}
