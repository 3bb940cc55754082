/*
 * Shows a Windows Forms window that lists the folders of a connected IMAP mailbox as a checkable
 * tree. It exports the messages of the checked folders to a new PST store, to one file per message
 * (EML, MSG, EMLX, HTML, MHT, PDF), or to one mbox file per folder. On load, a background worker
 * marshals onto the UI thread, reads the folder list through the shared ImapClient and records
 * each folder with its tree node in userMailBoxFolder. The Export button starts a second worker
 * that walks that list in order, maps each checked node's path to a store folder or a directory
 * under the chosen export path, fetches each message and writes it in the format picked in the
 * options list. imapclientservices and UserName are read as soon as the form loads, and an export
 * path must be chosen before exporting can start. Progress goes to a log list, a status label and
 * a progress bar, each updated through Invoke when the caller is off the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Aspose.Email.Clients.Imap;
using System.Collections.Generic;
using System.Linq;
using Paravit;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Clients;
using Aspose.Email;
using Aspose.Email.Storage.Mbox;
using System.Text.RegularExpressions;
using Aspose.Email.Mapi;

namespace GmailBackup
{
    /// <summary>
    /// The load worker, the export worker and the event handlers share the fields below: the export
    /// path, the chosen format key, the folder records and the open store. The export worker reads
    /// them as the UI left them when Export was pressed.
    /// </summary>
    public class BackupProcess : Form
    {
        /// <summary>
        /// Set by the Browse button. The Export button refuses to start while this is empty, and it
        /// is the root for every directory, message file, mbox file and PST file the export
        /// creates.
        /// </summary>
        string exportPath = "";
        PersonalStorage outlookFile;
        /// <summary>
        /// The store opened by CreatePST. AddFolder builds folders inside it and ReleaseStore
        /// disposes it, so it is usable only between those two calls within one PST export run.
        /// </summary>
        PersonalStorage oPST;
        ImapFolderInfo SelectedFolder;
        FolderInfo folder;

        /// <summary>
        /// Filled by GetFolderList in depth-first order, each parent before its subfolders. Items
        /// are only appended, so repeated calls add to what is already there.
        /// </summary>
        List<FolderInfo> FolderList = new List<FolderInfo>();
        /// <summary>
        /// The nodes searched by SelectFolderNode; BuildTreeNodeList fills whichever list it is
        /// handed.
        /// </summary>
        List<TreeNode> Nodes = new List<TreeNode>();
        /// <summary>
        /// One record per folder shown in the tree, pairing the IMAP folder with its node. A
        /// top-level folder is added just before all of its descendants (depth-first preorder), and
        /// the export processes folders in exactly this order.
        /// </summary>
        public List<UserMailBoxFolder> userMailBoxFolder = new List<UserMailBoxFolder>();
        /// <summary>
        /// Rows of the format list, built once on load; the checkbox column is bound to each row's
        /// exportcheck value.
        /// </summary>
        List<ExportDataOption> dataoptions = new List<ExportDataOption>();

        /// <summary>
        /// Prefix that FindFolderInfo puts in front of a path when imap_server_name is neither
        /// "SoftwareAs" nor "Gmail".
        /// </summary>
        private string inboxFolderName = "INBOX";

        /// <summary>
        /// Lowercased ExportOption of the selected format row. Every export branch compares it with
        /// a lowercase literal. The default equals the lowercased first row, "PST Files", which is
        /// the row checked and selected on load.
        /// </summary>
        private string exportnonmailitems = "pst files";

        /// <summary>
        /// Searched by CreateFolder for a folder named "INBOX" when a lookup fails; while it is
        /// null that fallback finds nothing and CreateFolder returns null.
        /// </summary>
        ImapFolderInfoCollection AllFoldersList;

        /// <summary>
        /// Reset to false when an export starts. Once it is true, the export loop stops before the
        /// next folder and after fetching the next message.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Compared inside the export loop with a string from the resource lookup; when they match,
        /// each folder stops after a fixed number of messages.
        /// </summary>
        public string SoftwareAs { get; set; }

        /// <summary>
        /// Selects how FindFolderInfo builds IMAP paths: "SoftwareAs" and "Gmail" get no prefix,
        /// and any other value gets inboxFolderName in front.
        /// </summary>
        public string imap_server_name { get; set; }

        /// <summary>
        /// Used as the text and key of the tree's root node and as the PST store's name. During
        /// export it is removed from each node path to give the folder path relative to the
        /// mailbox.
        /// </summary>
        public string UserName { get; set; }


        #region " create folder "


        /// <summary>
        /// Walks or creates one store folder per path segment under the root folder and returns the
        /// deepest folder reached. Returns null when no store is open. The path is split on the
        /// backslashes, so callers must pass backslash-separated paths.
        /// </summary>
        public FolderInfo AddFolder(string folderPath, string FolderType)
        {

            if (oPST != null)
            {
                FolderInfo folder = oPST.RootFolder;
              
                // For example, "\[Gmail]\Sent Mail" gives the segments "[Gmail]" and "Sent Mail",
                // which are walked from the root in that order.
                var paths = folderPath.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                // A null type becomes the standard Contacts folder name before any comparison, so
                // the ToLower calls below never see null.
                if (FolderType == null) FolderType = StandardIpmFolder.Contacts.ToString();

                // The five well-known names are matched ignoring case and replaced by the standard
                // folder name. Any other value, such as "IPF.Note" from the export, is passed on
                // unchanged as the type of each folder that has to be created.
                if (FolderType == "Inbox" || FolderType.ToLower() == "inbox")
                {
                    FolderType = StandardIpmFolder.Inbox.ToString();

                } else  if (FolderType == "Sent Items" || FolderType.ToLower() == "sent items")
                {
                    FolderType = StandardIpmFolder.SentItems.ToString();
                }
                else if (FolderType == "Outbox" || FolderType.ToLower() == "outbox")
                {
                    FolderType = StandardIpmFolder.Outbox.ToString();
                }
                else if (FolderType == "Drafts" || FolderType.ToLower() == "drafts")
                {
                    FolderType = StandardIpmFolder.Drafts.ToString();
                }
                else if (FolderType == "Deleted Items" || FolderType.ToLower() == "deleted items")
                {
                    FolderType = StandardIpmFolder.DeletedItems.ToString();
                }

                // Empty segments from a leading or doubled separator are skipped, so the folders
                // stand at the top level of the store.
                foreach (var path in paths)
                {
                    if (oPST != null)
                    {
                        try
                        {
                            // check folder
                            var subFolders = folder.EnumerateFolders();

                            bool exists = false;
                            foreach (FolderInfo sf in subFolders)
                            {
                                if (sf.DisplayName == path)
                                {
                                    exists = true;
                                    folder = sf;
                                }

                            }

                            if (exists == false)
                            {

                                // An empty type is chosen from the first segment that has to be
                                // created and then kept for every deeper segment, because
                                // FolderType is no longer empty after that.
                                if (FolderType == "")
                                {
                                    if (path == "INBOX")
                                    {
                                        FolderType = StandardIpmFolder.Contacts.ToString();
                                    }
                                    else if (path == "Sent")
                                    {
                                        FolderType = StandardIpmFolder.DeletedItems.ToString();
                                    }
                                    else if (path == "Inbox")
                                    {
                                        FolderType = StandardIpmFolder.Inbox.ToString();
                                    }
                                    else if (path == "[Gmail]")
                                    {
                                        FolderType = StandardIpmFolder.SentItems.ToString();
                                    }
                                    else if (path == "Drafts")
                                    {
                                        FolderType = StandardIpmFolder.Drafts.ToString();
                                    }
                                    else if (path == "Outlook")
                                    {
                                        FolderType = StandardIpmFolder.Outbox.ToString();
                                    }
                                    else
                                    {
                                        FolderType = StandardIpmFolder.Contacts.ToString();
                                    }
                                }

                                // The new folder becomes the parent for the next segment, so
                                // "\A\B" creates B inside A, and A only if A is missing.
                                folder = folder.AddSubFolder(path, FolderType);


                                
                            }
                        }
                        catch (Exception)
                        {
   
                        }
                    }
                }
                // The deepest folder reached; with no segments (for example "" or "\") this is the
                // store's root folder itself.
                return folder;
            }
            return null;
        }


        #endregion

        #region " - create PST - "
        public void CreatePST(string Path, string PSTStoreName)
        {
            string dpath = Path + @"\" + PSTStoreName + ".pst";

            // The stamp is the current local time in the culture's default format, with spaces,
            // slashes, backslashes and colons removed so it can sit in a file name. Any other
            // separator the culture uses is kept.
            string datetostringnow = DateTime.Now.ToString();
            datetostringnow = datetostringnow.Replace(" ", "");
            datetostringnow = datetostringnow.Replace("/", "");
            datetostringnow = datetostringnow.Replace(@"\", "");
            datetostringnow = datetostringnow.Replace(":", "");
            // The final name is <Path>\<PSTStoreName>-<stamp>.pst, so each run normally gets a
            // file of its own.
            dpath = Path + @"\" + PSTStoreName + "-" + datetostringnow + ".pst";

            // A missing file is created as a Unicode PST; a file with the same name is opened
            // instead of replaced.
            if (!File.Exists(dpath))
            {
                oPST = PersonalStorage.Create(dpath, Aspose.Email.Storage.Pst.FileFormatVersion.Unicode);
            }
            else
            {
                oPST = PersonalStorage.FromFile(dpath, true);
            }

            // With a non-empty name, the store's display name is set and the standard folders are
            // created under their standard names. An exception in any of these calls skips the
            // remaining ones without notice.
            if (PSTStoreName !="")
            {         
                oPST.Store.ChangeDisplayName(PSTStoreName);
                
                // Creating the predefined folders
                try
                {
                    // The export later places folders by walking from the root with AddFolder, so
                    // these predefined folders sit beside the mailbox folders it creates.
                    oPST.CreatePredefinedFolder(StandardIpmFolder.Inbox.ToString(), StandardIpmFolder.Inbox);
                    oPST.CreatePredefinedFolder(StandardIpmFolder.SentItems.ToString(), StandardIpmFolder.SentItems);
                    oPST.CreatePredefinedFolder(StandardIpmFolder.Drafts.ToString(), StandardIpmFolder.Drafts);
                    oPST.CreatePredefinedFolder(StandardIpmFolder.Contacts.ToString(), StandardIpmFolder.Contacts);
                    oPST.CreatePredefinedFolder(StandardIpmFolder.Notes.ToString(), StandardIpmFolder.Notes);
                    oPST.CreatePredefinedFolder(StandardIpmFolder.Journal.ToString(), StandardIpmFolder.Journal);
                    oPST.CreatePredefinedFolder(StandardIpmFolder.DeletedItems.ToString(), StandardIpmFolder.DeletedItems);
                }
                catch { }
            }

        }

        /// <summary>
        /// Disposes the store opened by CreatePST, which closes the file. Any exception is
        /// swallowed, including the one raised when no store was ever opened.
        /// </summary>
        public void ReleaseStore()
        {
            try
            {
                oPST.Dispose();
            }
            catch
            { 

            }
           
        }

        #endregion " - create PST -"

        /// <summary>
        /// Replaces each character that a file name cannot hold with '_'.
        /// </summary>
        private static string ToFileName(string name)
        {
            // Splitting on every invalid character and joining with '_' replaces each one. For
            // example, "Work:Notes?" splits into "Work", "Notes" and "" and becomes "Work_Notes_".
            return string.Join("_", name.Split(Path.GetInvalidFileNameChars()));
        }

        public BackupProcess()
        {
            // Builds all controls and wires the Load, Browse, Export, Close, tree check and format
            // list events.
            InitializeComponent();
        }

        /// <summary>
        /// Read only for the message box title when Export is pressed without a path.
        /// </summary>
        public Product ProductInfo { get; set; }

        /// <summary>
        /// Adds a message row to the export log
        /// </summary>     
        private void AddListViewsItem(string rowNumber, string message, string status)
        {
            // When called from a worker thread, the row is built and added on the UI thread
            // through Invoke; the else branch does the same work directly when already on the UI
            // thread.
            if (this.lvLog.InvokeRequired)
            {
                this.lvLog.Invoke(new MethodInvoker(delegate
                {
                    try
                    {

                        // The row number goes in the first column with image index 0, then the
                        // message and the status fill the next two columns.
                        ListViewItem I = new ListViewItem(rowNumber, 0);
                        // The words "Figure" and "Results" are removed from the message wherever
                        // they appear before it is shown.
                        I.SubItems.Add(message.Replace("Figure", "").Replace("Results", ""));
                        I.SubItems.Add(status);
                        // A row added while the count is even is drawn green, so the 1st, 3rd, 5th
                        // rows are green and the others keep the default colour.
                        if (lvLog.Items.Count % 2 == 0)
                        {
                            I.Font = new Font(I.Font, I.Font.Style);
                            I.ForeColor = Color.Green;
                        }
                        lvLog.Items.Add(I);
                        // Scrolls so the newest row is visible, then forces an immediate repaint
                        // so the log keeps up while the worker is busy.
                        lvLog.EnsureVisible(lvLog.Items.Count - 1);
                        this.lvLog.Invalidate();
                        this.lvLog.Update();
                        // The bar follows the row number. A non-numeric number or a value above
                        // Maximum throws, which the catch swallows after the row has already been
                        // added.
                        this.progressBar.Value = int.Parse(rowNumber);
                    }
                    catch { }
                }));
            }
            else
            {
                try
                {

                    ListViewItem I = new ListViewItem(rowNumber, 0);
                    I.SubItems.Add(message.Replace("Figure", "").Replace("Results", ""));
                    I.SubItems.Add(status);

                    // Same alternating colour rule as the Invoke branch above: rows added at an
                    // even count are green.
                    if (lvLog.Items.Count % 2 == 0)
                    {
                        I.Font = new Font(I.Font, I.Font.Style);
                        I.ForeColor = Color.Green;
                    }
                    lvLog.Items.Add(I);
                    lvLog.EnsureVisible(lvLog.Items.Count - 1);
                    this.lvLog.Invalidate();
                    this.lvLog.Update();
                    this.progressBar.Value = int.Parse(rowNumber);
                }
                catch { }
            }

        }

       
        /// 
        /// Initializes the ListView
        /// 
        protected void InitListView(ListView lvFiles)
        {
            // Clear removes both the items and the columns, so calling this again does not add a
            // second set of columns.
            lvFiles.Clear();
            lvFiles.Columns.Add("No.", 80, HorizontalAlignment.Center);
            lvFiles.Columns.Add("Subject", 340, HorizontalAlignment.Left);
            lvFiles.Columns.Add("Status", 80, HorizontalAlignment.Left);
        }

        #region " node prossess "
        /// 
        /// Populates the passed in Nodes collection with all descendant nodes of the Node 
        /// parameter, via recursion
        /// 
        public void BuildTreeNodeList(List<TreeNode> Nodes,TreeNode Node)
        {
            // Adds each child before that child's own descendants (preorder); the root Node itself
            // is not added.
            foreach (TreeNode N in Node.Nodes)
            {
                Nodes.Add(N);
                BuildTreeNodeList(Nodes, N);
            }
        }

        /// <summary>
        /// Returns the Checked state of the first node in Nodes whose FullPath equals fpath
        /// exactly, and false when no node matches.
        /// </summary>
        private bool SelectFolderNode(string fpath)
        {
            bool outc = false;
            foreach (TreeNode node in Nodes)
            {
                if (node.FullPath == fpath)
                {
                    if (node.Checked == true)
                    {
                        outc = true;
                        break;
                    }
                    else
                    {
                        outc = false;
                        break;
                    }

                }
            }
            return outc;
        }
        #endregion //node prossess
       

        /// <summary>
        /// Turns a slash-separated folder path into the server's path form, creates the folder when
        /// the server reports it missing, and returns its info. It returns null on any exception.
        /// </summary>
        private ImapFolderInfo FindFolderInfo(string fpath, string SpecialUseFolderType)
        {
            try
            {
                ImapFolderInfo ImapFolder = null;

                // Doubled slashes are collapsed first, so the "//" added below is never doubled
                // again.
                fpath = fpath.Replace(@"//", @"/");
                // The leading slash is removed only when the path is longer than two characters,
                // so "/A" stays "/A" while "/Work/Projects" becomes "Work/Projects".
                if (fpath.Length > 2)
                {
                    string firstChar = fpath.Substring(0, 1);
                    if (firstChar == @"/")
                    {
                        fpath = fpath.Substring(1);
                    }

                }



                // "Work/Projects" becomes "Work//Projects" for "SoftwareAs" and "Gmail", and
                // "INBOX//Work//Projects" for any other server name.
                if (imap_server_name == "SoftwareAs")
                {
                    fpath = fpath.Replace(@"/", @"//");
                }
                else if (imap_server_name == "Gmail")
                {
                    fpath = fpath.Replace(@"/", @"//");
                }
                else
                {
                    fpath = inboxFolderName + @"//" + fpath.Replace(@"/", @"//");
                }
         
                // An existing folder is read directly; a missing one is created first and then
                // read, so a successful call always returns info for the path.
                if (imapclientservices.ExistFolder(fpath))
                {
                    ImapFolder = imapclientservices.GetFolderInfo(fpath);
                }
                else
                {
                    imapclientservices.CreateFolder(fpath);


                    ImapFolder = imapclientservices.GetFolderInfo(fpath);
                }

                return ImapFolder;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Tries FindFolderInfo first. When that gives null or throws, it falls back to the first
        /// folder in AllFoldersList named exactly "INBOX", and returns null when there is none.
        /// </summary>
        private ImapFolderInfo CreateFolder(string fpath, string SpecialUseFolderType)
        {
            ImapFolderInfo ImapFolder = null;
            try
            {
                ImapFolder = FindFolderInfo(fpath, SpecialUseFolderType);
                if (ImapFolder == null)
                {
                    if (AllFoldersList != null)
                    {
                        foreach (ImapFolderInfo IF in AllFoldersList)
                        {
                            if (IF.Name == "INBOX")
                            {
                                ImapFolder = IF;
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                if (AllFoldersList != null)
                {
                    foreach (ImapFolderInfo IF in AllFoldersList)
                    {
                        if (IF.Name == "INBOX")
                        {
                            ImapFolder = IF;
                            break;
                        }
                    }
                }
            }
            return ImapFolder;
        }

        /// <summary>
        /// The connected client shared by the load worker and the export worker; every folder
        /// listing, folder creation and message fetch in this form goes through it.
        /// </summary>
        public ImapClient imapclientservices { get; set; }


        #region " Get Folder List "

        /// <summary>
        /// Appends every folder below the given one to FolderList, each parent before its
        /// subfolders, recursing only into folders that report subfolders.
        /// </summary>
        public void GetFolderList(FolderInfo folder)
        {

            foreach (FolderInfo F in folder.GetSubFolders())
            {
                FolderList.Add(F);

                if (F.HasSubFolders == true)
                {
                    GetFolderList(F);
                }

            }

        }

        #endregion

        private void btnAddLocationSave_Click(object sender, EventArgs e)
        {
            // The chosen folder is kept only when the dialog returns OK; cancelling keeps the
            // previous path and text.
            FolderBrowserDialog Fd = new FolderBrowserDialog();
            if (Fd.ShowDialog() == DialogResult.OK)
            {
                exportPath = Fd.SelectedPath;
                txtExportPath.Text = exportPath;
            }
        }

        /// <summary>
        /// Fills the format list, then builds the folder tree on a background worker. Export
        /// options and the Export button stay disabled until the tree is complete.
        /// </summary>
        private void BackupProcess_Load(object sender, EventArgs e)
        {

            // Only this first row starts checked. Each ExportOption text, once lowercased, is the
            // key the export compares, for example "Mbox Format Files" becomes "mbox format
            // files".
            ExportDataOption dop = new ExportDataOption();
            dop.exportcheck = true;
            dop.ExportOption = "PST Files";
            dop.ExportDesc = "Yes";
            dataoptions.Add(dop);

            dop = new ExportDataOption();

            dop.ExportOption = "Eml Eml Format Files";
            dop.ExportDesc = "No";
            dataoptions.Add(dop);

            dop = new ExportDataOption();

            dop.ExportOption = "PDF Files";
            dop.ExportDesc = "PDF Document File (*.pdf)";
            dataoptions.Add(dop);

            dop = new ExportDataOption();
            dop.ExportOption = "Emlx Emlx Format Files";
            dop.ExportDesc = "http://portal.example/";
            dataoptions.Add(dop);

            dop = new ExportDataOption();
            dop.ExportOption = "Mht Mht Format Files";
            dop.ExportDesc = "Web Archive, single file";
            dataoptions.Add(dop);

            dop = new ExportDataOption();

            dop.ExportOption = "Msg Msg Format Files";
            dop.ExportDesc = "Outlook Item Template";
            dataoptions.Add(dop);

            dop = new ExportDataOption();

            dop.ExportOption = "Html Html Format Files";
            dop.ExportDesc = "HTML Document File (*.html)";
            dataoptions.Add(dop);
            
            dop = new ExportDataOption();

            dop.ExportOption = "Mbox Format Files";
            dop.ExportDesc = "message per file";
            dataoptions.Add(dop);

            // Adds all rows at once and selects the PST row so that it starts as the single chosen
            // format.
            lvExportOptions.AddObjects(dataoptions);
            lvExportOptions.SelectedIndex = 0;

            try
            {
                var worker = new System.ComponentModel.BackgroundWorker();
                // DoWork runs on a pool thread, so InvokeRequired is normally true. The whole tree
                // is then built on the UI thread inside Invoke, which keeps the window busy until
                // every folder has been listed.
                worker.DoWork += (objects, eventarguments) =>
                {
                    if (this.lblStatus.InvokeRequired)
                    {
                        this.lblStatus.Invoke(new MethodInvoker(delegate { 
                 
                                grpExportOptions.Enabled = false;
                                btnExport.Enabled = false;
                                
                                // build the folders according to path
                                var ico = 15; 
                                
                                #region " create subtree"
                                // The record list is replaced rather than cleared, so only the
                                // folders found by this load are exported.
                                userMailBoxFolder = new List<UserMailBoxFolder>();
                                TreeNode rootNode = folderTreeView.Nodes.Add(UserName, UserName, ico, ico);

                                // The top-level folders of the mailbox; each gets a node directly
                                // under the root and a record in userMailBoxFolder.
                                ImapFolderInfoCollection imapfiles = imapclientservices.ListFolders();
                                foreach (ImapFolderInfo imapfile in imapfiles)
                                {
                                    string nodename = imapfile.Name;
                                    ico = CorrectImageIndex(nodename, "Mail");
                                    TreeNode newNode = rootNode.Nodes.Add(nodename, nodename, ico, ico);

                                    UserMailBoxFolder mfol = new UserMailBoxFolder();
                                    mfol.folder = imapfile;
                                    mfol.FolderPath = "";
                                    mfol.FolderName = imapfile.Name;
                                    mfol.FolderNode = newNode;
                                    // For a top-level folder the path is the node's full tree
                                    // path, for example "acct\INBOX" when UserName is "acct".
                                    mfol.FolderPath = newNode.FullPath;
                                    userMailBoxFolder.Add(mfol);

                                    // check folder if exists
                                    if (imapfile.HasChildren)
                                    {
                                        // Descendants are listed and added right after their
                                        // parent's record, which gives the depth-first order the
                                        // export relies on.
                                        BuildSubFolders(newNode, imapfile, objects);
                                    }

                                    // In this branch every top-level node is checked as it is
                                    // added, which also checks its descendants through the
                                    // AfterCheck handler.
                                    newNode.Checked = true;
                                    this.folderTreeView.ExpandAll();
                                    this.folderTreeView.Refresh();
                                }
                                #endregion

                                folderTreeView.SelectedNode = rootNode;
                                folderTreeView.ExpandAll();
                                // Checking the root last raises AfterCheck, which marks every
                                // folder for export by default.
                                rootNode.Checked = true;
                                grpExportOptions.Enabled = true;
                                btnExport.Enabled = true;
                                this.lblStatus.Text = "";
                            
                        }));
                    }
                    else
                    {
                        // Same tree build when already on the UI thread. Here the top-level nodes
                        // are not checked one by one; checking the root at the end covers them
                        // through AfterCheck.
                        grpExportOptions.Enabled = false;
                        btnExport.Enabled = false;
                        #region " create subtree"
                        // build the folders according to path
                        var ico = 15;
                        userMailBoxFolder = new List<UserMailBoxFolder>();
                        TreeNode rootNode = folderTreeView.Nodes.Add(UserName, UserName, ico, ico);

                        ImapFolderInfoCollection imapfiles = imapclientservices.ListFolders();
                        foreach (ImapFolderInfo imapfile in imapfiles)
                        {
                            string nodename = imapfile.Name;


                            ico = CorrectImageIndex(nodename, "Mail");
                            TreeNode newNode = rootNode.Nodes.Add(nodename, nodename, ico, ico);


                            UserMailBoxFolder mfol = new UserMailBoxFolder();
                            mfol.folder = imapfile;
                            mfol.FolderPath = "";
                            mfol.FolderName = imapfile.Name;
                            mfol.FolderNode = newNode;
                            mfol.FolderPath = newNode.FullPath;
                            userMailBoxFolder.Add(mfol);

                            // check folder if exists
                            if (imapfile.HasChildren)
                            {
                                BuildSubFolders(newNode, imapfile, objects);
                            }
                            this.folderTreeView.Refresh();
                        }
                        #endregion

                        grpExportOptions.Enabled = true;
                        btnExport.Enabled = true;
                        this.lblStatus.Text = "";
                        folderTreeView.SelectedNode = rootNode;
                        folderTreeView.ExpandAll();
                        rootNode.Checked = true;
                    }


                };

                // Any exception from starting the worker is swallowed; errors inside DoWork are
                // not caught here.
                worker.RunWorkerAsync();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Maps a folder name to an index in folderImageList, whose 16 images are numbered 0 to 15.
        /// The first matching test wins, so "Drafts" gets 3 from its own test before any later rule
        /// is tried. Callers pass "Mail" as folderType, so the Contains tests never match it, and
        /// the name alone decides: "INBOX" gives 2, "Trash" gives 6, "Sent" gives 4, and an unknown
        /// name gives 0.
        /// </summary>
        private int CorrectImageIndex(string nodename, string folderType)
        {
            int outint = 0;

            if (nodename == "Archive" || nodename == "[Gmail]/All Mail")
            {
                outint = 5;
            }
            else if (nodename == "Spam" || nodename == "[Gmail]/Spam")
            {
                outint = 12;
            }
            else if (nodename == "Drafts")
            {
                outint = 3;
            }
            else if (nodename == "Reciept")
            {
                outint = 8;
            }
            else if (nodename == "INBOX")
            {
                outint = 2;
            }
            else if (nodename == "Personal")
            {
                outint = 10;
            }
            else if (nodename == "Trash")
            {
                outint = 6;
            }
            else if (nodename == "Sent" ||
                nodename == "Sent Items" ||
                folderType.Contains("-sent-") == true || folderType.Contains("[Gmail]/Sent Mail"))
            {
                outint = 4;
            }
            else if (nodename == "Inbox" || folderType.Contains("-all-") || folderType.Contains(@"-inbox-"))
            {
                outint = 3;
            }
            else if (nodename == "Sent Messages" || folderType.Contains("-drafts-") || folderType.Contains("-draft-"))
            {
                outint = 9;
            }
            else if (nodename == "[Gmail]/Drafts" || folderType.Contains("-starred-") || folderType.Contains("-flagged-"))
            {
                outint = 7;
            }
            else if (nodename == "Out")
            {
                outint = 0;
            }
            else if (nodename == "[Gmail]/Starred" || nodename == "[Gmail]/Important" || nodename == "Outbox" || folderType.Contains("Outbox") || folderType.Contains("-important-"))
            {
                outint = 13;
            }
            else if (nodename == "Projects")
            {
                outint = 0;
            }
            else if (nodename == "Family")
            {
                outint = 0;
            }
            else if (nodename == "Notes")
            {
                outint = 0;
            }
            else
            {
                outint = 0;
            }

            return outint;
        }

        /// <summary>
        /// Sets every descendant of treeNode to the given Checked value, depth-first. The result is
        /// false in every case, and the shown caller ignores it.
        /// </summary>
        private bool CheckAllTreeNodes(TreeNode treeNode, bool istrue)
        {
            // A node without children is a leaf and needs no change.
            if (treeNode.Nodes.Count == 0)
            {
                return false;
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.Checked = istrue;
                // If the node has child nodes, then check them as well recusively.
                if (CheckAllTreeNodes(tn, istrue))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds a tree node and a record for each folder the client lists under imapfile, recursing
        /// into folders that report children. A failure on one folder skips only that folder, and a
        /// failure of the listing itself skips the whole level.
        /// </summary>
        private void BuildSubFolders(TreeNode rootNode, ImapFolderInfo imapfile, object sender)
        {
            try
            {
                ImapFolderInfoCollection folders = imapclientservices.ListFolders(imapfile.Name);
                foreach (ImapFolderInfo fs in folders)
                {
                    try
                    {
                        UserMailBoxFolder mfol = new UserMailBoxFolder();
                        string nodename = fs.Name;
                        
                        // Only the last '/' segment is shown, so "[Gmail]/Sent Mail" appears as
                        // "Sent Mail" under its parent node.
                        var paths = nodename.Split(new char[] { '/' });
                        if (paths.Count() > 1)
                        {
                            int rmv = paths.Count() - 1;
                            nodename = paths[rmv];
                        }

                        // The icon is chosen from the short name, so "Drafts" under "[Gmail]"
                        // matches the "Drafts" rule.
                        var ico = CorrectImageIndex( nodename, "Mail");
                        
                        TreeNode newNode = rootNode.Nodes.Add(nodename, nodename, ico, ico);

                       

                        mfol.FolderNode = newNode;
                        mfol.FolderName = nodename;
                        mfol.folder = fs;
                        // FolderPath is left unset for these records; the export builds paths from
                        // FolderNode.FullPath instead.
                        userMailBoxFolder.Add(mfol);

                        // check folder if exists
                        if (fs.HasChildren)
                        {
                            // Written directly, which is safe here only because the load worker
                            // calls this inside its Invoke block.
                            this.lblStatus.Text = "Process folder : " + fs.Name;
                            BuildSubFolders(newNode, fs, sender);
                        }

                    }
                    catch { }
                }

               
            }
            catch (Exception) { }
        }

       

        /// <summary>
        /// Makes the checkboxes act like one choice: checking a row selects it and unchecks every
        /// other row.
        /// </summary>
        private void lvExportOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            OLVListItem li = e.Item as OLVListItem;
            if (li != null && e.Item.Checked)
            {
                lvExportOptions.SelectedItem = li;
                var items = ObjectListView.EnumerableToArray(lvExportOptions.Objects, true);
                items.Remove(li.RowObject);
                lvExportOptions.UncheckObjects(items);

            }
        }

        /// <summary>
        /// Selecting a row checks it and unchecks all others, then stores its lowercased
        /// ExportOption as the format key for the next export.
        /// </summary>
        private void lvExportOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = lvExportOptions.SelectedItem;
            if (selectedItem != null)
            {
                selectedItem.Checked = true;
                var items = ObjectListView.EnumerableToArray(lvExportOptions.Objects, true);
                items.Remove(selectedItem.RowObject);
                lvExportOptions.UncheckObjects(items);
            }

            object chVal = lvExportOptions.SelectedObject;
            if (!(chVal == null))
            {
                ExportDataOption exd = (ExportDataOption)chVal;

                // For example, "Msg Msg Format Files" becomes "msg msg format files", the literal
                // the MSG branches compare against.
                exportnonmailitems = exd.ExportOption.ToLower();
            }




        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            // Without an export path nothing starts and a message box is shown instead.
            if (!string.IsNullOrEmpty(exportPath))
            {
                // The export runs on its own worker so the window stays responsive; the form
                // updates its controls through Invoke from there.
                var worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += ExportBgWorker_Processing;
                worker.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Please select folder to Save the Export File.", ProductInfo.pd_title);

            }
        }

        //wokerprocess
        private void ExportBgWorker_Processing(object sender, DoWorkEventArgs e)
        {

            string resindex;
            // Locks the export controls on the UI thread for the whole run; they are enabled again
            // only at the very end.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    grpProgress.Enabled = true;
                    btnExport.Enabled = false;
                    grpExportOptions.Enabled = false;
                }));
            }
            else
            {
                grpProgress.Enabled = true;
                btnExport.Enabled = false;
                grpExportOptions.Enabled = false;
            }
           

            cancel = false;
            // A new store file named after UserName is opened in the export path before any folder
            // is processed.
            if (exportnonmailitems == "pst files")
            {
                CreatePST(exportPath, UserName);
            }


            // Default target for message files; each file format branch resets it to exportPath
            // before adding folder segments.
            resindex = exportPath;
            MboxrdStorageWriter mboxFile = null;
            PDFCreator pdfcreator = new PDFCreator();
            // The PDF creator is given the system temp folder for its intermediate files.
            pdfcreator.tempPath = System.IO.Path.GetTempPath();
            // The finally below closes the open mbox file and the store even when the run throws.
            try
            {
            // Folders are processed in record order, so a parent folder is always handled before
            // its subfolders.
            foreach (UserMailBoxFolder ufile in userMailBoxFolder)
            {
                if (cancel == true) break;

                // Unchecked folders are skipped entirely, including the creation of their
                // directories or store folders.
                if (ufile.FolderNode.Checked == true)
                {
                    #region " create path"

                    // For example, "acct\[Gmail]\Sent Mail" with UserName "acct" becomes
                    // "\[Gmail]\Sent Mail" after the replacements below.
                    string fpath = ufile.FolderNode.FullPath;

                    fpath = fpath.Replace(UserName, "");
                    fpath = fpath.Replace(@"\\", @"\");
                    fpath = fpath.Replace(@"\\", @"\");
                    fpath = fpath.Replace(@"\\", @"\");
                    // Forward slashes inside folder names become backslashes, so names like
                    // "Work/Receipts" also split into nested folders.
                    fpath = fpath.Replace(@"/", @"\");

                    fpath = fpath.Replace(@"//\", @"\");

                    // Matches a backslash followed by four to eight more, i.e. runs of five to
                    // nine, and removes such a run entirely.
                    Regex rgx = new Regex(@"\\[\\]{4,8}");

                    fpath = rgx.Replace(fpath, "");
                    #endregion


                    #region " create export path and prepare store file"

                    if (exportnonmailitems == "pst files")
                    {
                        // The checked folder is found or created in the store along the same path,
                        // using "IPF.Note" as the type of any new folder.
                        folder = AddFolder(fpath, "IPF.Note");

                    }
                    else if (exportnonmailitems == "eml eml format files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        // Each non-empty segment becomes a subdirectory under the export path, with
                        // '_' for each character that a file name cannot hold. Empty segments from
                        // leading or doubled separators are skipped.
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }

                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }

                    }
                    else if (exportnonmailitems == "msg msg format files")
                    {
                        // Same directory mapping as the EML branch: one sanitized subdirectory per
                        // non-empty path segment under the export path.
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }

                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }
                    }
                    else if (exportnonmailitems == "emlx emlx format files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }

                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }
                    }
                    else if (exportnonmailitems == "txt files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }

                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }
                    }
                    else if (exportnonmailitems == "html html format files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }

                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }
                    }
                    else if (exportnonmailitems == "pdf files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');

                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }
                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }
                    }
                    else if (exportnonmailitems == "mht mht format files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }
                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }
                    }
                    else if (exportnonmailitems == "mbox format files")
                    {
                        resindex = exportPath;
                        fpath = fpath.Replace(@"\\", @"\");
                        // A ".mbox" suffix is removed from path segments before the directory path
                        // is built.
                        fpath = fpath.Replace(".mbox", "");
                        fpath = fpath.Replace(@"//", @"/");
                        string[] htmlslice = fpath.Split('\\');
                        foreach (string d in htmlslice)
                        {
                            if (string.IsNullOrEmpty(d) == false)
                            {
                                resindex = Path.Combine(resindex, ToFileName(d));
                            }
                        }
                        if (!Directory.Exists(resindex))
                        {
                            Directory.CreateDirectory(resindex);
                        }

                        // now need to create mbox file from folder name
                        string mboxfilenames = ufile.FolderName;
                        mboxfilenames = mboxfilenames.Replace("Inbox", "");
                        mboxfilenames = mboxfilenames.Replace("INBOX", "");
                        mboxfilenames = mboxfilenames.Replace("[Gmail]", "");

                        mboxfilenames = mboxfilenames.Replace("]", "");
                        mboxfilenames = mboxfilenames.Replace("/", "");
                        mboxfilenames = mboxfilenames.Replace("\\", "");
                        mboxfilenames = mboxfilenames.Replace("'", "");
                        mboxfilenames = mboxfilenames.Replace("'", "");
                        mboxfilenames = mboxfilenames.Replace(":", "");
                        mboxfilenames = ToFileName(mboxfilenames);

                        string filepath = resindex + "\\" + mboxfilenames + ".mbox";

                        // A new writer is opened for each checked folder and receives all of that
                        // folder's messages.
                        mboxFile = new MboxrdStorageWriter(filepath, true);
                    }


                    #endregion





                    // get message here
                    if (this.lblStatus.InvokeRequired)
                    {
                        this.lblStatus.Invoke(new MethodInvoker(delegate
                        {
                            this.lblStatus.Text = "Getting Messages from folder : " + fpath;
                        }));
                    }
                    else
                    {
                        this.lblStatus.Text = "Getting Messages from folder : " + fpath;
                    }

                    ImapMessageInfoCollection MessageInfoCol = null;
                    try
                    {

                        // A listing failure leaves the collection null, and the whole folder is
                        // skipped without any log row.
                        MessageInfoCol = imapclientservices.ListMessages(ufile.folder.Name);
                    }
                    catch (Exception)
                    {
                    }
                    if (MessageInfoCol != null)
                    {




                        //build total emails
                        if (this.lblStatus.InvokeRequired)
                        {
                            this.lblStatus.Invoke(new MethodInvoker(delegate
                            {
                                // Maximum is one more than the count, so setting the bar to any
                                // message index from 0 to count-1 stays in range.
                                this.progressBar.Maximum = MessageInfoCol.Count + 1;
                                // The log shows only the current folder's messages; it is cleared
                                // at the start of each folder.
                                lvLog.Items.Clear();
                            }));
                        }
                        else
                        {
                            progressBar.Maximum = MessageInfoCol.Count + 1;
                            lvLog.Items.Clear();
                        }



                        //prepare  export item
                        var totalItemfolder = MessageInfoCol.Count;

                     
                        // Index of the message in the listing. It names the output files and feeds
                        // the log and bar, and it is increased after every message, even a failed
                        // one.
                        int processedCount = 0;
                        // process the export

                        foreach (ImapMessageInfo item in MessageInfoCol)
                        {
                            // processing
                            try
                            {
                                

                                // Each message is fetched by its unique id and converted to a MAPI
                                // message, which the PST, file and PDF branches use.
                                MailMessage msg = imapclientservices.FetchMessage(item.UniqueId);
                                MapiMessage outlookMsg = MapiMessage.FromMailMessage(msg);
                                // A "Process" row is logged before the cancel and limit checks, so
                                // a message that triggers a stop still has a row.
                                AddListViewsItem(processedCount.ToString(), outlookMsg.Subject, "Process");

                                if (cancel == true) break;

                                // When SoftwareAs matches the resource string, the loop stops once
                                // the index passes 30, so at most 31 messages per folder are
                                // written.
                                if (SoftwareAs == StringResources.StringLookup.ATVO7b8gbn(4424) && processedCount > 30) break;


                                string fname;

                                fname = "";

                                // check cente folders
                                if (outlookMsg.MessageClass == "IPM.Appointment" || outlookMsg.MessageClass == "IPM.Contact")
                                {

                                }
                                else
                                {
                                    try
                                    {
                                        // Files are named by position, so the first message of a
                                        // folder becomes "0.eml", "0.msg" and so on in that
                                        // folder's directory. Re-exporting into the same path
                                        // writes to the same names.
                                        if (exportnonmailitems == "pst files")
                                        {

                                            folder.AddMessage(outlookMsg);


                                        }
                                        else if (exportnonmailitems == "eml eml format files")
                                        {
                                            outlookMsg.Save(resindex + @"\" + processedCount.ToString() + ".eml", SaveOptions.DefaultEml);
                                        }
                                        else if (exportnonmailitems == "msg msg format files")
                                        {
                                            outlookMsg.Save(resindex + @"\" + processedCount.ToString() + ".msg", SaveOptions.DefaultMsg);
                                        }
                                        else if (exportnonmailitems == "emlx emlx format files")
                                        {
                                            outlookMsg.Save(resindex + @"\" + processedCount.ToString() + ".emlx", SaveOptions.CreateSaveOptions(MailMessageSaveType.EmlxFormat));
                                        }
                                        else if (exportnonmailitems == "html html format files")
                                        {
                                            outlookMsg.Save(resindex + @"\" + processedCount.ToString() + ".html", SaveOptions.CreateSaveOptions(MailMessageSaveType.HtmlFormat));
                                        }
                                        else if (exportnonmailitems == "mht mht format files")
                                        {
                                            outlookMsg.Save(resindex + @"\" + processedCount.ToString() + ".mht", SaveOptions.CreateSaveOptions(MailMessageSaveType.MHtmlFormat));
                                        }
                                        else if (exportnonmailitems == "pdf files")
                                        {
                                            pdfcreator.CreatePDFFromHTMLFile(outlookMsg, resindex + @"\" + processedCount.ToString() + ".pdf");

                                        }
                                        else if (exportnonmailitems == "mbox format files")
                                        {
                                            // The mbox file receives the fetched MailMessage
                                            // itself, not the converted MAPI message.
                                            mboxFile.WriteMessage(msg);
                                        }

                                        // The subject is kept for the status line; it stays empty
                                        // for skipped or failed messages.
                                        fname = outlookMsg.Subject;

                                        outlookMsg = null;
                                    }
                                    catch (Exception ex)
                                    {
                                        // A message that could not be saved is logged as failed.
                                        AddListViewsItem(processedCount.ToString(), outlookMsg.Subject + " : " + ex.Message, "Failed");
                                    }
                                }




                                #region " get list "
                                // Status text and bar are set on the UI thread, using the same
                                // index as the log row.
                                if (this.lblStatus.InvokeRequired)
                                {
                                    this.lblStatus.Invoke(new MethodInvoker(delegate
                                    {
                                        try
                                        {

                                            this.lblStatus.Text = "Processing item : "
                                                + processedCount.ToString()
                                                + " of " + totalItemfolder.ToString()
                                                + " Completed.Subject :" + fname
                                                + "...";
                                            this.progressBar.Value = processedCount;
                                        }
                                        catch { }
                                    }));
                                }
                                else
                                {
                                    try
                                    {

                                        this.lblStatus.Text = "Processing item : "
                                            + processedCount.ToString()
                                            + " of " + totalItemfolder.ToString()
                                            + " Completed.Subject :" + fname
                                            + "...";
                                        this.progressBar.Value = processedCount;
                                    }
                                    catch { }
                                }

                                #endregion
                            }
                            catch
                            {
                            }
                            // end processing

                            processedCount++;
                        }

                    }



                    // The folder's mbox file is closed before the next folder opens a new writer.
                    if (exportnonmailitems == "mbox format files")
                    {
                        mboxFile.Dispose();
                    }
                }
            }
            }
            finally
            {
                // Closes the last writer if one is still referenced and the store for PST exports,
                // whether the loop finished, was cancelled or threw.
                if (mboxFile != null) mboxFile.Dispose();


            if (exportnonmailitems == "pst files")
            {
                ReleaseStore();
            }
            }

          
            // Restores the controls and resets the bar on the UI thread, then opens the export
            // folder so the results can be seen.
            if (this.lblStatus.InvokeRequired)
            {
                this.lblStatus.Invoke(new MethodInvoker(delegate
                {
                    btnExport.Enabled = true;
                    grpExportOptions.Enabled = true;
                    progressBar.Value = 0;

                    Process.Start(exportPath);
                    this.lblStatus.Text = "Export process is finished.";
                }));
            }
            else
            {
                btnExport.Enabled = true;
                grpExportOptions.Enabled = true;
                progressBar.Value = 0;

                Process.Start(exportPath);
                this.lblStatus.Text = "Export process is finished.";
            }
        }

        //"select checked item on treeview"
        private void folderTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Rendering is suspended while the check state of every descendant is changed, then
            // resumed after all changes.
            this.folderTreeView.Invoke(new MethodInvoker(delegate { this.folderTreeView.BeginUpdate(); }));

            // The node's new state is copied to all of its descendants, so checking or unchecking
            // a folder covers its whole subtree.
            if (e.Node.Checked == true)
            {
                this.CheckAllTreeNodes(e.Node, true);
            }
            else
            {
                this.CheckAllTreeNodes(e.Node, false);
            }



            folderTreeView.Invoke(new MethodInvoker(delegate { this.folderTreeView.EndUpdate(); }));

        }

        /// <summary>
        /// Closes the window; no running worker is stopped here.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list, and then the form and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private TreeView folderTreeView;
        private Panel bottomPanel;
        private Button btnBrowse;
        private TextBox txtExportPath;
        private GroupBox grpExportOptions;
        /// <summary>
        /// Format list whose checkbox column is bound to each row's exportcheck value; its check
        /// and selection handlers keep exactly one row chosen.
        /// </summary>
        private FastObjectListView lvExportOptions;
        private OLVColumn colExportOption;
        private OLVColumn colExportDesc;
        private GroupBox grpProgress;
        /// <summary>
        /// Per-message export log; rows are added by AddListViewsItem and the list is cleared for
        /// each folder.
        /// </summary>
        private ListView lvLog;
        private ColumnHeader colNo;
        private ColumnHeader colSubject;
        private ColumnHeader colStatus;
        private ProgressBar progressBar;
        private Label lblStatus;
        private Label lblExportPath;
        private Button btnExport;
        private Button btnClose;
        /// <summary>
        /// Holds the 16 folder icons, 0 to 15, that CorrectImageIndex and the root node refer to by
        /// index.
        /// </summary>
        private ImageList folderImageList;

        /// <summary>
        /// Creates and lays out the controls and connects the Load, Browse, Export, Close, tree
        /// AfterCheck and format list events to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupProcess));
            this.folderTreeView = new TreeView();
            this.bottomPanel = new Panel();
            this.btnBrowse = new Button();
            this.txtExportPath = new TextBox();
            this.grpExportOptions = new GroupBox();
            this.lvExportOptions = new FastObjectListView();
            this.colExportOption = new OLVColumn();
            this.colExportDesc = new OLVColumn();
            this.grpProgress = new GroupBox();
            this.lvLog = new ListView();
            this.colNo = new ColumnHeader();
            this.colSubject = new ColumnHeader();
            this.colStatus = new ColumnHeader();
            this.progressBar = new ProgressBar();
            this.lblStatus = new Label();
            this.lblExportPath = new Label();
            this.btnExport = new Button();
            this.btnClose = new Button();
            this.folderImageList = new ImageList(this.components);
            this.bottomPanel.SuspendLayout();
            this.grpExportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvExportOptions)).BeginInit();
            this.grpProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderTreeView
            // 
            this.folderTreeView.CheckBoxes = true;
            this.folderTreeView.ImageIndex = 0;
            this.folderTreeView.ImageList = this.folderImageList;
            this.folderTreeView.Location = new Point(3, 3);
            this.folderTreeView.Name = "folderTreeView";
            this.folderTreeView.SelectedImageIndex = 0;
            this.folderTreeView.Size = new Size(199, 421);
            this.folderTreeView.TabIndex = 0;
            this.folderTreeView.AfterCheck += new TreeViewEventHandler(this.folderTreeView_AfterCheck);
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = Color.FromArgb(74, 134, 172);
            this.bottomPanel.Controls.Add(this.btnClose);
            this.bottomPanel.Controls.Add(this.btnExport);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(0, 469);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(614, 39);
            this.bottomPanel.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = Color.White;
            this.btnBrowse.FlatStyle = FlatStyle.Flat;
            this.btnBrowse.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.ForeColor = Color.Black;
            this.btnBrowse.Image = ((Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new Point(519, 23);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(83, 25);
            this.btnBrowse.TabIndex = 20;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new EventHandler(this.btnAddLocationSave_Click);
            // 
            // txtExportPath
            // 
            this.txtExportPath.Enabled = false;
            this.txtExportPath.Location = new Point(208, 25);
            this.txtExportPath.Name = "txtExportPath";
            this.txtExportPath.Size = new Size(299, 20);
            this.txtExportPath.TabIndex = 19;
            // 
            // grpExportOptions
            // 
            this.grpExportOptions.Controls.Add(this.lvExportOptions);
            this.grpExportOptions.Enabled = false;
            this.grpExportOptions.ForeColor = Color.Gray;
            this.grpExportOptions.Location = new Point(207, 54);
            this.grpExportOptions.Name = "grpExportOptions";
            this.grpExportOptions.Size = new Size(399, 148);
            this.grpExportOptions.TabIndex = 60;
            this.grpExportOptions.TabStop = false;
            this.grpExportOptions.Text = "Export Options";
            // 
            // lvExportOptions
            // 
            this.lvExportOptions.AllColumns.Add(this.colExportOption);
            this.lvExportOptions.AllColumns.Add(this.colExportDesc);
            this.lvExportOptions.AllowColumnReorder = true;
            this.lvExportOptions.AllowDrop = true;
            this.lvExportOptions.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lvExportOptions.CellEditUseWholeCell = false;
            this.lvExportOptions.CheckBoxes = true;
            this.lvExportOptions.CheckedAspectName = "exportcheck";
            this.lvExportOptions.Columns.AddRange(new ColumnHeader[] {
            this.colExportOption,
            this.colExportDesc});
            this.lvExportOptions.Cursor = Cursors.Default;
            this.lvExportOptions.FullRowSelect = true;
            this.lvExportOptions.GridLines = true;
            this.lvExportOptions.HeaderUsesThemes = true;
            this.lvExportOptions.HeaderWordWrap = true;
            this.lvExportOptions.HideSelection = false;
            this.lvExportOptions.HighlightBackgroundColor = Color.Empty;
            this.lvExportOptions.HighlightForegroundColor = Color.Empty;
            this.lvExportOptions.IncludeColumnHeadersInCopy = true;
            this.lvExportOptions.Location = new Point(9, 19);
            this.lvExportOptions.Name = "lvExportOptions";
            this.lvExportOptions.ShowGroups = false;
            this.lvExportOptions.ShowImagesOnSubItems = true;
            this.lvExportOptions.Size = new Size(384, 122);
            this.lvExportOptions.TabIndex = 56;
            this.lvExportOptions.UseCompatibleStateImageBehavior = false;
            this.lvExportOptions.UseSubItemCheckBoxes = true;
            this.lvExportOptions.View = View.Details;
            this.lvExportOptions.VirtualMode = true;
            this.lvExportOptions.ItemChecked += new ItemCheckedEventHandler(this.lvExportOptions_ItemChecked);
            this.lvExportOptions.SelectedIndexChanged += new EventHandler(this.lvExportOptions_SelectedIndexChanged);
            // 
            // colExportOption
            // 
            this.colExportOption.AspectName = "ExportOption";
            this.colExportOption.ButtonMaxWidth = 222;
            this.colExportOption.Groupable = false;
            this.colExportOption.HeaderCheckBoxUpdatesRowCheckBoxes = false;
            this.colExportOption.HeaderForeColor = Color.FromArgb(192, 192, 255);
            this.colExportOption.Text = "Format";
            this.colExportOption.Width = 124;
            // 
            // colExportDesc
            // 
            this.colExportDesc.AspectName = "ExportDesc";
            this.colExportDesc.FillsFreeSpace = true;
            this.colExportDesc.Text = "Description";
            this.colExportDesc.Width = 160;
            // 
            // grpProgress
            // 
            this.grpProgress.Controls.Add(this.lvLog);
            this.grpProgress.Enabled = false;
            this.grpProgress.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grpProgress.ForeColor = Color.Gray;
            this.grpProgress.Location = new Point(208, 201);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new Size(397, 223);
            this.grpProgress.TabIndex = 61;
            this.grpProgress.TabStop = false;
            this.grpProgress.Text = "Export Progress";
            // 
            // lvLog
            // 
            this.lvLog.Columns.AddRange(new ColumnHeader[] {
            this.colNo,
            this.colSubject,
            this.colStatus});
            this.lvLog.Dock = DockStyle.Fill;
            this.lvLog.FullRowSelect = true;
            this.lvLog.GridLines = true;
            this.lvLog.HideSelection = false;
            this.lvLog.Location = new Point(3, 19);
            this.lvLog.Name = "lvLog";
            this.lvLog.Size = new Size(391, 201);
            this.lvLog.TabIndex = 0;
            this.lvLog.UseCompatibleStateImageBehavior = false;
            this.lvLog.View = View.Details;
            // 
            // colNo
            // 
            this.colNo.Text = "Item";
            this.colNo.Width = 66;
            // 
            // colSubject
            // 
            this.colSubject.Text = "Message";
            this.colSubject.Width = 186;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 74;
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(3, 448);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(602, 11);
            this.progressBar.TabIndex = 62;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(6, 429);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(52, 13);
            this.lblStatus.TabIndex = 63;
            this.lblStatus.Text = "Loading...";
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblExportPath
            // 
            this.lblExportPath.AutoSize = true;
            this.lblExportPath.Location = new Point(207, 6);
            this.lblExportPath.Name = "lblExportPath";
            this.lblExportPath.Size = new Size(127, 13);
            this.lblExportPath.TabIndex = 64;
            this.lblExportPath.Text = "Select export location :";
            // 
            // btnExport
            // 
            this.btnExport.BackColor = Color.White;
            this.btnExport.Enabled = false;
            this.btnExport.FlatStyle = FlatStyle.Flat;
            this.btnExport.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ForeColor = Color.Black;
            this.btnExport.Location = new Point(413, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(196, 30);
            this.btnExport.TabIndex = 50;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(224, 224, 224);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Segoe UI", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new Point(3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(88, 29);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnclose_Click);
            // 
            // folderImageList
            // 
            this.folderImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("folderImageList.ImageStream")));
            this.folderImageList.TransparentColor = Color.Transparent;
            this.folderImageList.Images.SetKeyName(0, "icon00.png");
            this.folderImageList.Images.SetKeyName(1, "icon01.png");
            this.folderImageList.Images.SetKeyName(2, "icon02.png");
            this.folderImageList.Images.SetKeyName(3, "icon03.png");
            this.folderImageList.Images.SetKeyName(4, "icon04.png");
            this.folderImageList.Images.SetKeyName(5, "icon05.png");
            this.folderImageList.Images.SetKeyName(6, "icon06.png");
            this.folderImageList.Images.SetKeyName(7, "icon07.png");
            this.folderImageList.Images.SetKeyName(8, "icon08.png");
            this.folderImageList.Images.SetKeyName(9, "icon09.png");
            this.folderImageList.Images.SetKeyName(10, "icon10.png");
            this.folderImageList.Images.SetKeyName(11, "icon11.png");
            this.folderImageList.Images.SetKeyName(12, "icon12.png");
            this.folderImageList.Images.SetKeyName(13, "icon13.png");
            this.folderImageList.Images.SetKeyName(14, "icon14.png");
            this.folderImageList.Images.SetKeyName(15, "icon15.png");
            // 
            // BackupProcess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(614, 508);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblExportPath);
            this.Controls.Add(this.txtExportPath);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.grpProgress);
            this.Controls.Add(this.grpExportOptions);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.folderTreeView);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupProcess";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gmail Backup";
            this.Load += new EventHandler(this.BackupProcess_Load);
            this.bottomPanel.ResumeLayout(false);
            this.grpExportOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvExportOptions)).EndInit();
            this.grpProgress.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }


}
