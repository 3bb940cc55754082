// Replacement for the mail library's IMAP client, handing on to MailKit. The client connects and
// signs in on first use; folder names are full names such as "Work/Projects".
using System.Collections.Generic;
using MailKit;
using MailKit.Security;

namespace Aspose.Email.Clients
{
    public enum SecurityOptions
    {
        Auto,
        None,
        SSLAuto,
        SSLExplicit,
        SSLImplicit
    }
}

namespace Aspose.Email.Clients.Imap
{
    public class ImapFolderInfo
    {
        internal ImapFolderInfo(IMailFolder folder)
        {
            Name = folder.FullName;
            HasChildren = (folder.Attributes & FolderAttributes.HasChildren) != 0;
            FolderType = folder.Attributes;
        }

        public string Name { get; private set; }
        public bool HasChildren { get; private set; }
        public FolderAttributes FolderType { get; private set; }
    }

    public class ImapFolderInfoCollection : List<ImapFolderInfo>
    {
    }

    public class ImapMessageInfo
    {
        public UniqueId UniqueId { get; internal set; }
    }

    public class ImapMessageInfoCollection : List<ImapMessageInfo>
    {
    }

    public class ImapClient
    {
        private MailKit.Net.Imap.ImapClient client;
        private IMailFolder openFolder;

        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public SecurityOptions SecurityOptions { get; set; }

        private MailKit.Net.Imap.ImapClient Client
        {
            get
            {
                if (client == null || !client.IsConnected)
                {
                    var imap = new MailKit.Net.Imap.ImapClient();
                    try
                    {
                        imap.Connect(Host, Port, ToSocketOptions(SecurityOptions));
                        imap.Authenticate(Username, Password);
                    }
                    catch
                    {
                        imap.Dispose();
                        throw;
                    }
                    client = imap;
                }
                return client;
            }
        }

        private static SecureSocketOptions ToSocketOptions(SecurityOptions options)
        {
            switch (options)
            {
                case SecurityOptions.None:
                    return SecureSocketOptions.None;
                case SecurityOptions.SSLExplicit:
                    return SecureSocketOptions.StartTls;
                case SecurityOptions.SSLImplicit:
                    return SecureSocketOptions.SslOnConnect;
                default:
                    return SecureSocketOptions.Auto;
            }
        }

        private static ImapFolderInfoCollection ToInfos(IEnumerable<IMailFolder> folders)
        {
            var infos = new ImapFolderInfoCollection();
            foreach (IMailFolder folder in folders)
            {
                infos.Add(new ImapFolderInfo(folder));
            }
            return infos;
        }

        public ImapFolderInfoCollection ListFolders()
        {
            return ToInfos(Client.GetFolder(Client.PersonalNamespaces[0]).GetSubfolders());
        }

        public ImapFolderInfoCollection ListFolders(string parentFolderName)
        {
            return ToInfos(Client.GetFolder(parentFolderName).GetSubfolders());
        }

        public bool ExistFolder(string folderName)
        {
            try
            {
                Client.GetFolder(folderName);
                return true;
            }
            catch (FolderNotFoundException)
            {
                return false;
            }
        }

        public ImapFolderInfo GetFolderInfo(string folderName)
        {
            return new ImapFolderInfo(Client.GetFolder(folderName));
        }

        public void CreateFolder(string folderName)
        {
            FolderNamespace personal = Client.PersonalNamespaces[0];
            int split = folderName.LastIndexOf(personal.DirectorySeparator);
            IMailFolder parent = split < 0 ? Client.GetFolder(personal) : Client.GetFolder(folderName.Substring(0, split));
            parent.Create(folderName.Substring(split + 1), true);
        }

        public ImapMessageInfoCollection ListMessages(string folderName)
        {
            openFolder = Client.GetFolder(folderName);
            openFolder.Open(FolderAccess.ReadOnly);
            var infos = new ImapMessageInfoCollection();
            foreach (UniqueId uid in openFolder.Search(MailKit.Search.SearchQuery.All))
            {
                infos.Add(new ImapMessageInfo { UniqueId = uid });
            }
            return infos;
        }

        public MailMessage FetchMessage(UniqueId uniqueId)
        {
            return new MailMessage(openFolder.GetMessage(uniqueId));
        }
    }
}
