/*
 * Drives the backup dialog through its controls and private members to check the folder tree and
 * the export-format list. It also supplies helpers that ExportTests reuses. Open builds and shows
 * a dialog against the seeded test server, then blocks until the dialog is ready. Node walks the
 * tree by a slash path. Export picks a format row, points the dialog at a fresh temporary folder
 * and runs the export handler directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Paravit;
using Xunit;

namespace GmailBackup.Tests
{
    public class BackupDialogTests
    {
        /// <summary>
        /// The SoftwareAs value used for trial mode; MainWindowTests checks that the activation
        /// flow ends at this same text.
        /// </summary>
        public static readonly string Trial = StringResources.StringLookup.ATVO7b8gbn(4424);

        /// <summary>Opens the dialog as the main window does and waits until its tree is built.</summary>
        public static BackupProcess Open(string softwareAs)
        {
            var form = new BackupProcess
            {
                imapclientservices = TestServer.Client(),
                UserName = TestServer.User,
                SoftwareAs = softwareAs,
                ProductInfo = new Product()
            };
            form.Show();
            // Waiting for the Export button to become enabled keeps later Node lookups from
            // running before the tree is filled; WaitFor fails the test after 30 seconds.
            TestServer.WaitFor(() => TestServer.Get<Button>(form, "btnExport").Enabled);
            return form;
        }

        public static TreeNode Node(BackupProcess form, string path)
        {
            // Index 0 is the account node, whose text is the user name; each path segment then
            // looks up a child by key, so "Work/Projects" goes root, Work, Projects.
            TreeNode node = TestServer.Get<TreeView>(form, "folderTreeView").Nodes[0];
            foreach (string name in path.Split('/'))
            {
                node = node.Nodes[name];
            }
            return node;
        }

        /// <summary>Chooses a format row and runs the export into a new folder, as the Export button does.</summary>
        public static string Export(BackupProcess form, string format)
        {
            var formats = TestServer.Get<FastObjectListView>(form, "lvExportOptions");
            formats.SelectedIndex = formats.Items.Cast<ListViewItem>().First(i => i.Text == format).Index;
            string exportPath = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(exportPath);
            // The export target lives in a private field, so it is set by reflection instead of
            // through the folder dialog the button would show.
            typeof(BackupProcess).GetField("exportPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, exportPath);
            try
            {
                // The handler is invoked directly with a null sender and null arguments;
                // TestServer.Call unwraps the reflection wrapper, which lets the catch below see
                // the Win32Exception itself.
                TestServer.Call(form, "ExportBgWorker_Processing", null, null);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The run ends by opening the export folder in the shell, which Mono cannot do here.
            }
            return exportPath;
        }

        [Fact]
        public void TreeHoldsTheFoldersCheckedAndUncheckingCascades()
        {
            using (BackupProcess form = Open(Trial))
            {
                TreeNode root = TestServer.Get<TreeView>(form, "folderTreeView").Nodes[0];
                Assert.Equal(TestServer.User, root.Text);
                foreach (string path in new[] { "INBOX", "Big", "Work", "Work/Projects", "[Gmail]", "[Gmail]/Sent Mail" })
                {
                    Assert.True(Node(form, path).Checked, path);
                }

                // Unchecking a parent clears its descendants, here Work/Projects, but leaves other
                // branches such as [Gmail]/Sent Mail checked.
                Node(form, "Work").Checked = false;
                Assert.False(Node(form, "Work/Projects").Checked);
                Assert.True(Node(form, "[Gmail]/Sent Mail").Checked);
            }
        }

        [Fact]
        public void FormatListStaysSingleChoiceAndSetsTheExportMode()
        {
            using (BackupProcess form = Open(Trial))
            {
                var formats = TestServer.Get<FastObjectListView>(form, "lvExportOptions");
                Assert.Equal(8, formats.Items.Count);
                Assert.Equal("pst files", TestServer.Get<string>(form, "exportnonmailitems"));
                Assert.Equal(new[] { 0 }, formats.CheckedIndices.Cast<int>());

                formats.SelectedIndex = 2;
                Assert.Equal("pdf files", TestServer.Get<string>(form, "exportnonmailitems"));
                Assert.Equal(new[] { 2 }, formats.CheckedIndices.Cast<int>());

                // Checking a row directly, not just selecting it, also moves the single check and
                // the mode, so index 2 is cleared.
                formats.Items[5].Checked = true;
                Assert.Equal("msg msg format files", TestServer.Get<string>(form, "exportnonmailitems"));
                Assert.Equal(new[] { 5 }, formats.CheckedIndices.Cast<int>());
            }
        }
    }
}
