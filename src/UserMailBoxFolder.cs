using System.Windows.Forms;
using Aspose.Email.Clients.Imap;

namespace GmailBackup
{
    public class UserMailBoxFolder
    {
        public ImapFolderInfo folder { get; set; }
        public string FolderPath { get; set; }
        public string FolderName { get; set; }
        public TreeNode FolderNode { get; set; }
    }
}
