// Stand-in for the mail library's Outlook PST store: no served package writes PST files. The store
// is kept in memory and Dispose writes it as a zip archive: "$store" holds the display name, each
// folder is a directory (its name escaped as in a URI) whose "$folder" entry holds its container
// class, and each message added is "<n>.eml" in its folder. FromFile reads such a file back.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Aspose.Email.Mapi;
using MimeKit;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public enum StandardIpmFolder
    {
        Inbox,
        SentItems,
        Outbox,
        Drafts,
        DeletedItems,
        Contacts,
        Notes,
        Journal
    }

    public class StoreInfo
    {
        public string DisplayName { get; private set; }

        public void ChangeDisplayName(string displayName)
        {
            DisplayName = displayName;
        }
    }

    public class FolderInfo
    {
        private readonly List<FolderInfo> subFolders = new List<FolderInfo>();
        private readonly List<MapiMessage> contents = new List<MapiMessage>();

        internal FolderInfo(string displayName, string containerClass)
        {
            DisplayName = displayName;
            ContainerClass = containerClass;
        }

        public string DisplayName { get; private set; }

        internal string ContainerClass { get; set; }

        public bool HasSubFolders { get { return subFolders.Count > 0; } }

        public IEnumerable<FolderInfo> EnumerateFolders()
        {
            return subFolders.ToArray();
        }

        public List<FolderInfo> GetSubFolders()
        {
            return new List<FolderInfo>(subFolders);
        }

        public List<MapiMessage> GetContents()
        {
            return new List<MapiMessage>(contents);
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            var folder = new FolderInfo(name, containerClass);
            subFolders.Add(folder);
            return folder;
        }

        public void AddMessage(MapiMessage message)
        {
            contents.Add(message);
        }

        internal void Write(ZipArchive archive, string path)
        {
            if (path != "")
            {
                WriteEntry(archive, path + "$folder", Encoding.UTF8.GetBytes(ContainerClass ?? ""));
            }
            for (int i = 0; i < contents.Count; i++)
            {
                using (Stream stream = archive.CreateEntry(path + i + ".eml").Open())
                {
                    contents[i].Message.WriteTo(stream);
                }
            }
            foreach (FolderInfo folder in subFolders)
            {
                folder.Write(archive, path + Uri.EscapeDataString(folder.DisplayName) + "/");
            }
        }

        internal static void WriteEntry(ZipArchive archive, string name, byte[] data)
        {
            using (Stream stream = archive.CreateEntry(name).Open())
            {
                stream.Write(data, 0, data.Length);
            }
        }
    }

    public class PersonalStorage : IDisposable
    {
        private readonly string fileName;

        private PersonalStorage(string fileName)
        {
            this.fileName = fileName;
            Store = new StoreInfo();
            RootFolder = new FolderInfo("", null);
        }

        public StoreInfo Store { get; private set; }

        public FolderInfo RootFolder { get; private set; }

        public static PersonalStorage Create(string fileName, FileFormatVersion version)
        {
            return new PersonalStorage(fileName);
        }

        public static PersonalStorage FromFile(string fileName, bool writable)
        {
            var storage = new PersonalStorage(fileName);
            using (ZipArchive archive = new ZipArchive(File.OpenRead(fileName)))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string[] parts = entry.FullName.Split('/');
                    FolderInfo folder = storage.RootFolder;
                    foreach (string part in parts.Take(parts.Length - 1).Select(Uri.UnescapeDataString))
                    {
                        folder = folder.EnumerateFolders().FirstOrDefault(f => f.DisplayName == part) ?? folder.AddSubFolder(part, null);
                    }
                    using (Stream stream = entry.Open())
                    {
                        string name = parts[parts.Length - 1];
                        if (name == "$store")
                        {
                            storage.Store.ChangeDisplayName(new StreamReader(stream).ReadToEnd());
                        }
                        else if (name == "$folder")
                        {
                            folder.ContainerClass = new StreamReader(stream).ReadToEnd();
                        }
                        else
                        {
                            folder.AddMessage(MapiMessage.FromMailMessage(new MailMessage(MimeMessage.Load(stream))));
                        }
                    }
                }
            }
            return storage;
        }

        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder folderType)
        {
            if (RootFolder.EnumerateFolders().Any(f => f.DisplayName == name))
            {
                throw new InvalidOperationException("The folder " + name + " already exists.");
            }
            return RootFolder.AddSubFolder(name, folderType.ToString());
        }

        public void Dispose()
        {
            using (ZipArchive archive = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create))
            {
                FolderInfo.WriteEntry(archive, "$store", Encoding.UTF8.GetBytes(Store.DisplayName ?? ""));
                RootFolder.Write(archive, "");
            }
        }
    }
}
