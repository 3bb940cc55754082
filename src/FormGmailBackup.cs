/*
 * Main window that takes IMAP account settings, connects on a worker thread while the UI thread
 * keeps pumping messages, and on success opens a modal BackupProcess handed the connected
 * ImapClient. On load it installs the Aspose email license from an embedded encrypted, compressed
 * blob, then starts the activation check. That check reads product and license data from a
 * current-user registry key, or downloads product XML when the key is missing. It then decrypts
 * and decompresses the stored serial and fills ProductInfo and LicenseInfo, which pick the window
 * title. Helper methods write folder and message rows through sqlite_conn with string-built SQL
 * and report errors to lblStatus through printMessageLabel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Imap;
using Microsoft.Win32;

namespace GmailBackup
{
    public partial class FormGmailBackup : Form
    {
        /// <summary>
        /// Salt for the Rfc2898DeriveBytes derivation in Decrypt. Both the AES key and IV come from
        /// this salt and the fixed pass phrase, so changing these bytes makes stored serials and
        /// the embedded library license undecryptable.
        /// </summary>
        private static readonly byte[] KeySalt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        /// <summary>
        /// Last exception message from ConnectImap. It is cleared at the start of each
        /// ConnectToServer call and shown by btnNext_Click when a connection fails.
        /// </summary>
        private string errorMessage = "";
        /// <summary>
        /// Connection settings copied in by ConnectToServer so that ConnectWorker, which runs as a
        /// parameterless thread method, can read them.
        /// </summary>
        private string userName = "";
        private string password = "";
        private string securityOption = "";
        private string serverHost = "";
        /// <summary>
        /// Starts as the same lookup value the designer puts into txtPort.
        /// </summary>
        private string port = StringResources.StringLookup.ATVO7b8gbn(2282);
        /// <summary>
        /// Written on the worker thread by ConnectWorker and ConnectImap, and read on the UI thread
        /// only after ConnectToServer has seen that thread end.
        /// </summary>
        private bool isConnected;
        /// <summary>
        /// Replaced by ConnectImap on each attempt and passed to BackupProcess on success.
        /// btnNext_Click then swaps in a new, unconnected client.
        /// </summary>
        private ImapClient imapClient = new ImapClient();
        private string messageCaption;
        /// <summary>
        /// Folder list from the last ListFolders call that succeeded.
        /// </summary>
        private ImapFolderInfoCollection imapFolders;
        /// <summary>
        /// Starts as a lookup value. ConnectImap overwrites it with the server's own spelling of a
        /// matching folder name, except for the two hosts it excludes.
        /// </summary>
        private string inboxFolderName = StringResources.StringLookup.ATVO7b8gbn(4304);
        /// <summary>
        /// Appended to the download URL when the registry key does not exist yet.
        /// </summary>
        private string productId = StringResources.StringLookup.ATVO7b8gbn(0);
        /// <summary>
        /// Current-user subkey that software_activation reads and that SaveProductInfo creates and
        /// writes.
        /// </summary>
        private string registryKeyPath = StringResources.StringLookup.ATVO7b8gbn(48);
        /// <summary>
        /// Filled from a registry value in software_activation and fed through Decrypt and then
        /// Decompress to get the license XML.
        /// </summary>
        private string serialKey = "";
        private string softwareTitle = StringResources.StringLookup.ATVO7b8gbn(4318);

        /// <summary>
        /// The user mail box folder
        /// </summary>
        public List<UserMailBoxFolder> userMailBoxFolder = new List<UserMailBoxFolder>();

        private string softwareAs;
        /// <summary>
        /// Created in FormGmailBackup_Load before the activation check runs, because
        /// software_activation assigns fields on it rather than creating it.
        /// </summary>
        private Product productInfo;
        private string server;
        private Lisense licenseInfo;
        /// <summary>
        /// Not opened in this class. The caller must set it through sqlite_conn before
        /// createTableIfNotExist, InsertFolderTable or InsertMessageTable run, since each calls
        /// CreateCommand on it.
        /// </summary>
        private SQLiteConnection sqliteConnection;
        private TreeView treeViewControl;
        private string tempPathValue;
        private string destinationStoreName;
        private string sourceOstPath;

        public FormGmailBackup()
        {
            // Builds the designer controls and hooks their events, including Load, which does the
            // rest of the setup.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the software as.
        /// </summary>
        /// <value>
        /// The software as.
        /// </value>
        public string SoftwareAs
        {
            get { return this.softwareAs; }
            set { this.softwareAs = value; }
        }

        /// <summary>
        /// Gets or sets the product information.
        /// </summary>
        /// <value>
        /// The product information.
        /// </value>
        public Product ProductInfo
        {
            get { return this.productInfo; }
            set { this.productInfo = value; }
        }

        /// <summary>
        /// Gets or sets the server.
        /// </summary>
        /// <value>
        /// The server.
        /// </value>
        public string SERVER
        {
            get { return this.server; }
            set { this.server = value; }
        }

        /// <summary>
        /// Gets or sets the license information.
        /// </summary>
        /// <value>
        /// The license information.
        /// </value>
        public Lisense LicenseInfo
        {
            get { return this.licenseInfo; }
            set { this.licenseInfo = value; }
        }

        /// <summary>
        /// Gets the sqlite_conn.
        /// </summary>
        /// <value>
        /// The sqlite_conn.
        /// </value>
        public SQLiteConnection sqlite_conn
        {
            get { return this.sqliteConnection; }
            set { this.sqliteConnection = value; }
        }

        /// <summary>
        /// Gets the tree view.
        /// </summary>
        /// <value>
        /// The tree view.
        /// </value>
        public TreeView treeView
        {
            get { return this.treeViewControl; }
            set { this.treeViewControl = value; }
        }

        /// <summary>
        /// Gets or sets the temp path.
        /// </summary>
        /// <value>
        /// The temp path.
        /// </value>
        public string tempPath
        {
            get { return this.tempPathValue; }
            set { this.tempPathValue = value; }
        }

        /// <summary>
        /// Gets or sets the name of the destination store.
        /// </summary>
        /// <value>
        /// The name of the destination store.
        /// </value>
        public string DestinationStoreName
        {
            get { return this.destinationStoreName; }
            set { this.destinationStoreName = value; }
        }

        /// <summary>
        /// Gets or sets the source OST path.
        /// </summary>
        /// <value>
        /// The source OST path.
        /// </value>
        public string SourceOSTPath
        {
            get { return this.sourceOstPath; }
            set { this.sourceOstPath = value; }
        }

        /// <summary>
        /// The designer leaves the server field and some labels disabled, so they are enabled here.
        /// Index 0 is selected so the security combo starts with a value for btnNext_Click's check.
        /// ProductInfo and LicenseInfo must exist before StartActivationCheck, whose work writes
        /// into their fields.
        /// </summary>
        private void FormGmailBackup_Load(object sender, EventArgs e)
        {
            this.UserNameText.Enabled = true;
            this.txtServer.Enabled = true;
            this.Port1.Enabled = true;
            this.cmbSecurityOption.Enabled = true;
            this.cmbSecurityOption.SelectedIndex = 0;
            SetEmailLicense();
            ProductInfo = new Product();
            LicenseInfo = new Lisense();
            StartActivationCheck();
        }

        /// <summary>
        /// Runs the check through a BackgroundWorker with only a DoWork handler, so nothing runs
        /// when the work completes.
        /// </summary>
        private void StartActivationCheck()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(activationWorker_DoWork);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// DoWork runs on a pool thread, so InvokeRequired is true there. ShowActivationState is
        /// then run on the UI thread through Invoke, and the pool thread waits until it returns.
        /// The direct call at the end is reached only when this already runs on the UI thread.
        /// </summary>
        private void activationWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ShowActivationState));
                return;
            }
            ShowActivationState();
        }

        /// <summary>
        /// Both branches build the title as the product title, a separator lookup value and the
        /// product version. They differ only in the SoftwareAs value and the separator, which
        /// depend on software_activation's result. Errors from missing product fields are shown in
        /// a message box.
        /// </summary>
        private void ShowActivationState()
        {
            if (software_activation())
            {
                try
                {
                    SoftwareAs = StringResources.StringLookup.ATVO7b8gbn(4374);
                    softwareTitle = ProductInfo.pd_title;
                    this.Text = softwareTitle + StringResources.StringLookup.ATVO7b8gbn(4386) + ProductInfo.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    SoftwareAs = StringResources.StringLookup.ATVO7b8gbn(4424);
                    softwareTitle = ProductInfo.pd_title;
                    this.Text = softwareTitle + StringResources.StringLookup.ATVO7b8gbn(4436) + ProductInfo.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns true only when license XML was obtained and its STATUS equals one fixed lookup
        /// value. Product XML comes from the registry, a download, or a built-in fallback, in that
        /// order of preference, and fills ProductInfo. The license comes solely from the stored
        /// serial.
        /// </summary>
        public bool software_activation()
        {
            string licenseXml = "";
            string productXml = "";
            // Each management object's property is read and converted to text, but the value is
            // not kept.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringResources.StringLookup.ATVO7b8gbn(128));
            foreach (ManagementObject item in searcher.Get())
            {
                item[StringResources.StringLookup.ATVO7b8gbn(190)].ToString();
            }

            // A missing key means this is a first run: product XML is downloaded and saved. When
            // the key exists, both values are read from it instead.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyPath);
            if (key == null)
            {
                if (productXml == "")
                {
                    string url = StringResources.StringLookup.ATVO7b8gbn(4474) + productId;
                    byte[] data = null;
                    try
                    {
                        // Network errors are swallowed; data stays null and the built-in fallback
                        // below supplies the product XML.
                        using (WebClient client = new WebClient())
                        {
                            data = client.DownloadData(url);
                        }
                    }
                    catch
                    {
                    }
                    if (data != null)
                    {
                        // Decoded with the encoding named by lookup 374 and saved, so later runs
                        // read it from the key instead of downloading.
                        productXml = Encoding.GetEncoding(StringResources.StringLookup.ATVO7b8gbn(374)).GetString(data);
                        SaveProductInfo(productXml);
                    }
                }
            }
            else
            {
                // Only two value names matter. If either is absent, serialKey or productXml keeps
                // its empty starting value.
                foreach (string valueName in key.GetValueNames())
                {
                    object value = key.GetValue(valueName);
                    if (valueName == StringResources.StringLookup.ATVO7b8gbn(104))
                    {
                        serialKey = value.ToString();
                    }
                    if (valueName == StringResources.StringLookup.ATVO7b8gbn(4572))
                    {
                        productXml = value.ToString();
                    }
                }
            }

            // Reached when the download failed or the stored value was empty. Saving it also
            // creates the key, so later runs take the registry path.
            if (string.IsNullOrEmpty(productXml))
            {
                productXml = StringResources.StringLookup.ATVO7b8gbn(4598);
                SaveProductInfo(productXml);
            }

            // The assignment happens only if both Decrypt and Decompress succeed. On any failure
            // licenseXml keeps the raw serial text. If the XML parse below then throws, its catch
            // leaves LicenseInfo as it was.
            try
            {
                licenseXml = serialKey;
                licenseXml = Decompress(Decrypt(licenseXml));
            }
            catch
            {
            }

            if (!string.IsNullOrEmpty(productXml))
            {
                try
                {
                    // Elements is called on the document, so it matches only the root element and
                    // only when the root's name equals lookup 6074. A missing child element throws
                    // inside the loop; the catch keeps the fields assigned up to that point.
                    XDocument productDoc = XDocument.Parse(productXml);
                    if (productDoc != null)
                    {
                        foreach (XElement element in productDoc.Elements(StringResources.StringLookup.ATVO7b8gbn(6074)))
                        {
                            ProductInfo.pd_title = element.Element(StringResources.StringLookup.ATVO7b8gbn(6092)).Value.ToString();
                            ProductInfo.pd_version = element.Element(StringResources.StringLookup.ATVO7b8gbn(6112)).Value.ToString();
                            ProductInfo.pd_buyurl = element.Element(StringResources.StringLookup.ATVO7b8gbn(6136)).Value.ToString();
                            ProductInfo.pd_sales = element.Element(StringResources.StringLookup.ATVO7b8gbn(6158)).Value.ToString();
                            ProductInfo.pd_support = element.Element(StringResources.StringLookup.ATVO7b8gbn(6178)).Value.ToString();
                            ProductInfo.pd_helpurl = element.Element(StringResources.StringLookup.ATVO7b8gbn(6202)).Value.ToString();
                            ProductInfo.pd_support_url = element.Element(StringResources.StringLookup.ATVO7b8gbn(6226)).Value.ToString();
                            ProductInfo.pd_about_url = element.Element(StringResources.StringLookup.ATVO7b8gbn(6258)).Value.ToString();
                            ProductInfo.pd_contact_url = element.Element(StringResources.StringLookup.ATVO7b8gbn(6286)).Value.ToString();
                            ProductInfo.pd_demo_url = element.Element(StringResources.StringLookup.ATVO7b8gbn(6318)).Value.ToString();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            if (!string.IsNullOrEmpty(licenseXml))
            {
                try
                {
                    XDocument licenseDoc = XDocument.Parse(licenseXml);
                    if (licenseDoc != null)
                    {
                        // Unlike the product XML, entries here are children of the root. Each
                        // matching entry overwrites all fields, so the last one wins.
                        foreach (XElement element in licenseDoc.Root.Elements(StringResources.StringLookup.ATVO7b8gbn(482)))
                        {
                            LicenseInfo.Product = element.Element(StringResources.StringLookup.ATVO7b8gbn(500)).Value.ToString();
                            LicenseInfo.Plan = element.Element(StringResources.StringLookup.ATVO7b8gbn(518)).Value.ToString();
                            LicenseInfo.email_id = element.Element(StringResources.StringLookup.ATVO7b8gbn(530)).Value.ToString();
                            LicenseInfo.machine_id = element.Element(StringResources.StringLookup.ATVO7b8gbn(550)).Value.ToString();
                            LicenseInfo.serial_no = element.Element(StringResources.StringLookup.ATVO7b8gbn(574)).Value.ToString();
                            LicenseInfo.start_date = element.Element(StringResources.StringLookup.ATVO7b8gbn(596)).Value.ToString();
                            LicenseInfo.expire_date = element.Element(StringResources.StringLookup.ATVO7b8gbn(620)).Value.ToString();
                            LicenseInfo.STATUS = element.Element(StringResources.StringLookup.ATVO7b8gbn(674)).Value.ToString();
                            LicenseInfo.signature = element.Element(StringResources.StringLookup.ATVO7b8gbn(646)).Value.ToString();
                            // The parsed dates are discarded; these calls only throw on
                            // unparseable text. By then STATUS and signature are already assigned,
                            // so the throw does not undo them.
                            DateTime.Parse(LicenseInfo.start_date);
                            DateTime.Parse(LicenseInfo.expire_date);
                        }
                    }
                }
                catch
                {
                }
                // The result depends on STATUS alone. It is compared even when the parse above
                // failed part way.
                if (LicenseInfo.STATUS == StringResources.StringLookup.ATVO7b8gbn(690))
                {
                    return true;
                }
                return false;
            }
            // No serial, or one that decoded to an empty string, counts as not activated.
            return false;
        }

        /// <summary>
        /// CreateSubKey opens the key if it exists and creates it otherwise. The value name matches
        /// the one software_activation reads back.
        /// </summary>
        private void SaveProductInfo(string productXml)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyPath);
            key.SetValue(StringResources.StringLookup.ATVO7b8gbn(4572), productXml, RegistryValueKind.String);
        }

        /// <summary>
        /// Input is base64 of a 4-byte length, in BitConverter's byte order, followed by GZip data.
        /// The buffer is sized from that length, so first bytes 16,0,0,0 on a little-endian machine
        /// give a 16-byte buffer. If the stream ends early, the rest of the buffer stays zero and
        /// decodes as NUL characters.
        /// </summary>
        private static string Decompress(string compressedText)
        {
            byte[] data = Convert.FromBase64String(compressedText);
            using (MemoryStream stream = new MemoryStream())
            {
                int length = BitConverter.ToInt32(data, 0);
                // Copies only the bytes after the length prefix, then rewinds so GZipStream reads
                // from the start of the compressed data.
                stream.Write(data, 4, data.Length - 4);
                byte[] buffer = new byte[length];
                stream.Position = 0L;
                using (GZipStream zip = new GZipStream(stream, CompressionMode.Decompress))
                {
                    int offset = 0;
                    int read;
                    // A single Read may return fewer bytes than asked for, so reading repeats
                    // until the buffer is full or the stream returns 0.
                    while (offset < buffer.Length && (read = zip.Read(buffer, offset, buffer.Length - offset)) > 0)
                    {
                        offset += read;
                    }
                }
                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// Replaces every lookup-1208 substring with lookup 1214 before base64 decoding. It then
        /// derives a 32-byte key, followed by a 16-byte IV, from one Rfc2898DeriveBytes instance,
        /// so swapping those two calls changes both. The plaintext is read as UTF-16LE
        /// (Encoding.Unicode). Both callers pass that text straight to Decompress, which needs it
        /// to be base64.
        /// </summary>
        private static string Decrypt(string cipherText)
        {
            string passPhrase = StringResources.StringLookup.ATVO7b8gbn(1050);
            cipherText = cipherText.Replace(StringResources.StringLookup.ATVO7b8gbn(1208), StringResources.StringLookup.ATVO7b8gbn(1214));
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            {
                Rfc2898DeriveBytes keyDerivation = new Rfc2898DeriveBytes(passPhrase, KeySalt);
                aes.Key = keyDerivation.GetBytes(32);
                aes.IV = keyDerivation.GetBytes(16);
                using (MemoryStream stream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(cipherBytes, 0, cipherBytes.Length);
                        // Close flushes the final block and strips padding before ToArray reads
                        // the decrypted bytes.
                        cryptoStream.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(stream.ToArray());
                }
            }
            return cipherText;
        }

        private void btnSignOut_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the attempt on its own thread but behaves synchronously for the caller: it returns
        /// only after the thread ends, so isConnected is final. The DoEvents loop keeps the window
        /// painting and lets SetConnectionStatus's Invoke calls run; otherwise they would wait on a
        /// blocked UI thread. btnNext is disabled because other clicks are still processed during
        /// the loop.
        /// </summary>
        private void ConnectToServer(string userName, string password, string securityOption, string serverHost, string port)
        {
            this.userName = userName;
            this.password = password;
            this.securityOption = securityOption;
            this.serverHost = serverHost;
            this.port = port;
            isConnected = false;
            errorMessage = "";
            Thread connectThread = new Thread(new ThreadStart(ConnectWorker));
            btnNext.Enabled = false;
            connectThread.Start();
            while (connectThread.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Clears the old client, then lets ConnectImap build a new one. The catch stops any
        /// exception that escapes from ending the thread abnormally.
        /// </summary>
        private void ConnectWorker()
        {
            try
            {
                imapClient = null;
                isConnected = ConnectImap(userName, password, serverHost, securityOption, port);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marshals through btnNext's thread so the worker can update lblStatus.
        /// </summary>
        private void SetConnectionStatus(string text)
        {
            if (btnNext.InvokeRequired)
            {
                btnNext.Invoke(new MethodInvoker(delegate { lblStatus.Text = text; }));
            }
            else
            {
                lblStatus.Text = text;
            }
        }

        /// <summary>
        /// Builds a new client for every attempt. int.Parse throws for non-numeric port text; the
        /// outer catch turns that into the same status prefix and errorMessage as a server failure.
        /// The return value mirrors the isConnected field.
        /// </summary>
        private bool ConnectImap(string userName, string password, string host, string securityOption, string port)
        {
            isConnected = false;
            try
            {
                imapClient = new ImapClient();
                imapClient.Host = host;
                imapClient.Username = userName;
                imapClient.Password = password;
                imapClient.Port = int.Parse(port);
                // The five lookup values are the five combo items, in order: Auto, None, SSLAuto,
                // SSLExplicit and SSLImplicit. Any other text falls back to Auto.
                if (securityOption == StringResources.StringLookup.ATVO7b8gbn(2366))
                {
                    imapClient.SecurityOptions = SecurityOptions.Auto;
                }
                else if (securityOption == StringResources.StringLookup.ATVO7b8gbn(2378))
                {
                    imapClient.SecurityOptions = SecurityOptions.None;
                }
                else if (securityOption == StringResources.StringLookup.ATVO7b8gbn(2390))
                {
                    imapClient.SecurityOptions = SecurityOptions.SSLAuto;
                }
                else if (securityOption == StringResources.StringLookup.ATVO7b8gbn(2408))
                {
                    imapClient.SecurityOptions = SecurityOptions.SSLExplicit;
                }
                else if (securityOption == StringResources.StringLookup.ATVO7b8gbn(2434))
                {
                    imapClient.SecurityOptions = SecurityOptions.SSLImplicit;
                }
                else
                {
                    imapClient.SecurityOptions = SecurityOptions.Auto;
                }

                try
                {
                    SetConnectionStatus(StringResources.StringLookup.ATVO7b8gbn(6344));
                    // ListFolders is the only server call here, so its success alone marks the
                    // connection as working.
                    imapFolders = imapClient.ListFolders();
                    // For hosts other than the designer's default server and one other lookup
                    // value, it finds the folder whose lowercase name equals lookup 6458 and keeps
                    // the server's spelling. If several match, the last one wins.
                    if (host != StringResources.StringLookup.ATVO7b8gbn(2516) && host != StringResources.StringLookup.ATVO7b8gbn(6412))
                    {
                        if (imapFolders.Count > 0)
                        {
                            foreach (ImapFolderInfo folder in imapFolders)
                            {
                                if (folder.Name.ToLower() == StringResources.StringLookup.ATVO7b8gbn(6458))
                                {
                                    inboxFolderName = folder.Name;
                                }
                            }
                        }
                    }
                    SetConnectionStatus(StringResources.StringLookup.ATVO7b8gbn(6472));
                    isConnected = true;
                }
                catch (Exception ex)
                {
                    SetConnectionStatus(StringResources.StringLookup.ATVO7b8gbn(6540) + ex.Message);
                    errorMessage = ex.Message;
                    isConnected = false;
                }
            }
            catch (Exception ex)
            {
                SetConnectionStatus(StringResources.StringLookup.ATVO7b8gbn(6540) + ex.Message);
                errorMessage = ex.Message;
                isConnected = false;
            }
            return isConnected;
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true if the query built around the escaped id returns any row. A null connection
        /// or any error returns the value so far, which is false unless the row was already found.
        /// InsertMessageTable uses this to choose between insert and update.
        /// </summary>
        private bool MessageExists(SQLiteConnection connection, string messageEntryId)
        {
            bool exists = false;
            try
            {
                if (connection != null)
                {
                    SQLiteCommand command = connection.CreateCommand();
                    command.CommandText = StringResources.StringLookup.ATVO7b8gbn(6604) + EscapeSql(messageEntryId) + StringResources.StringLookup.ATVO7b8gbn(6706);
                    SQLiteDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        exists = true;
                    }
                    reader.Close();
                    command.Dispose();
                }
            }
            catch (Exception)
            {
                return exists;
            }
            return exists;
        }

        /// <summary>
        /// A null scalar means the lookup query found no row, and only then is a table created.
        /// Only two names have create statements; any other name does nothing. Errors go to
        /// lblStatus instead of being thrown.
        /// </summary>
        public void createTableIfNotExist(string tablename)
        {
            try
            {
                SQLiteCommand command = sqlite_conn.CreateCommand();
                command.CommandText = StringResources.StringLookup.ATVO7b8gbn(6872) + EscapeSql(tablename) + StringResources.StringLookup.ATVO7b8gbn(6706);
                object result = command.ExecuteScalar();
                if (result == null)
                {
                    if (tablename == StringResources.StringLookup.ATVO7b8gbn(6962))
                    {
                        command.CommandText = StringResources.StringLookup.ATVO7b8gbn(6988);
                        command.ExecuteNonQuery();
                    }
                    else if (tablename == StringResources.StringLookup.ATVO7b8gbn(7162))
                    {
                        command.CommandText = StringResources.StringLookup.ATVO7b8gbn(7190);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                printMessageLabel(ex.Message);
            }
        }

        /// <summary>
        /// Applies two fixed substitutions in order, so the second also acts on text the first
        /// produced. InsertMessageTable runs it on the subject only when inserting, not when
        /// updating.
        /// </summary>
        public string replacePath(string path)
        {
            path = path.Replace(StringResources.StringLookup.ATVO7b8gbn(7570), StringResources.StringLookup.ATVO7b8gbn(7576));
            path = path.Replace(StringResources.StringLookup.ATVO7b8gbn(6706), StringResources.StringLookup.ATVO7b8gbn(1208));
            return path;
        }

        /// <summary>
        /// Has no try/catch, unlike InsertMessageTable, so a null connection or SQLite error
        /// reaches the caller.
        /// </summary>
        public void InsertFolderTable(string folderPath, string Status)
        {
            SQLiteCommand command = sqlite_conn.CreateCommand();
            command.CommandText = StringResources.StringLookup.ATVO7b8gbn(7584) + EscapeSql(folderPath) + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(Status) + StringResources.StringLookup.ATVO7b8gbn(7734);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Acts as an upsert keyed by MessageEntryId. A new id inserts all seven values with the
        /// same separators and terminator as InsertFolderTable. A known id updates only the subject
        /// and status, leaving the other columns as first stored.
        /// </summary>
        public void InsertMessageTable(string FileName, string ItemNo, string Subject, string folderPath, string Status, string MessageEntryId, string FolderEntryId)
        {
            if (!MessageExists(sqlite_conn, MessageEntryId))
            {
                try
                {
                    Subject = replacePath(Subject);
                    SQLiteCommand command = sqlite_conn.CreateCommand();
                    command.CommandText = StringResources.StringLookup.ATVO7b8gbn(7742) + EscapeSql(FileName)
                        + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(ItemNo)
                        + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(Subject)
                        + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(folderPath)
                        + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(Status)
                        + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(MessageEntryId)
                        + StringResources.StringLookup.ATVO7b8gbn(7724) + EscapeSql(FolderEntryId)
                        + StringResources.StringLookup.ATVO7b8gbn(7734);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    printMessageLabel(ex.Message);
                }
            }
            else
            {
                try
                {
                    SQLiteCommand command = sqlite_conn.CreateCommand();
                    command.CommandText = StringResources.StringLookup.ATVO7b8gbn(7956) + EscapeSql(Subject)
                        + StringResources.StringLookup.ATVO7b8gbn(8026) + EscapeSql(Status)
                        + StringResources.StringLookup.ATVO7b8gbn(8050) + EscapeSql(MessageEntryId)
                        + StringResources.StringLookup.ATVO7b8gbn(6706);
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    printMessageLabel(ex.Message);
                }
            }
        }

        /// <summary>
        /// Marshals through btnSignOut's thread. Refresh repaints the label at once, so the text
        /// shows even while the UI thread is busy, such as in ConnectToServer's wait loop.
        /// </summary>
        public void printMessageLabel(string message)
        {
            if (btnSignOut.InvokeRequired)
            {
                btnSignOut.Invoke(new MethodInvoker(delegate
                {
                    lblStatus.Text = message;
                    lblStatus.Refresh();
                }));
                return;
            }
            lblStatus.Text = message;
            lblStatus.Refresh();
        }

        /// <summary>
        /// Uses the same Decrypt-then-Decompress path as the stored serial on an embedded lookup
        /// blob. It hands the resulting XML, as UTF-8 bytes in a stream, to
        /// Aspose.Email.License.SetLicense. A failure is only shown in a message box and loading
        /// continues.
        /// </summary>
        private void SetEmailLicense()
        {
            try
            {
                string licenseData = StringResources.StringLookup.ATVO7b8gbn(8102);
                Aspose.Email.License license = new Aspose.Email.License();
                licenseData = Decrypt(licenseData);
                string licenseXml = Decompress(licenseData);
                Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(licenseXml));
                stream.Seek(0L, SeekOrigin.Begin);
                license.SetLicense(stream);
                stream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes two characters per byte, high nibble first, from the 16-character alphabet at
        /// lookup 13520. For byte 167, 167 &gt;&gt; 4 = 10 and 167 &amp; 15 = 7, so alphabet[10]
        /// then alphabet[7] are appended.
        /// </summary>
        public static string ByteArrayToHexString(byte[] Bytes)
        {
            StringBuilder result = new StringBuilder(Bytes.Length * 2);
            string hexAlphabet = StringResources.StringLookup.ATVO7b8gbn(13520);
            foreach (byte value in Bytes)
            {
                result.Append(hexAlphabet[value >> 4]);
                result.Append(hexAlphabet[value & 15]);
            }
            return result.ToString();
        }

        /// <summary>
        /// Indexes the table by the uppercased character minus '0'. Digits map to 0–9, indices
        /// 10–16 (':' through '@') map to 0, and 'A'–'F' (indices 17–22) map to 10–15. For "7F": 7
        /// &lt;&lt; 4 | 15 = 127. An odd length makes the last step read past the end and throw, as
        /// does any character outside '0'–'F'.
        /// </summary>
        public static byte[] HexStringToByteArray(string Hex)
        {
            byte[] bytes = new byte[Hex.Length / 2];
            int[] hexValue = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 0, 0, 0, 0, 0, 0, 0, 10, 11, 12, 13, 14, 15 };
            int byteIndex = 0;
            int charIndex = 0;
            while (charIndex < Hex.Length)
            {
                bytes[byteIndex] = (byte)(hexValue[char.ToUpper(Hex[charIndex]) - '0'] << 4 | hexValue[char.ToUpper(Hex[charIndex + 1]) - '0']);
                charIndex += 2;
                byteIndex++;
            }
            return bytes;
        }

        /// <summary>
        /// This form is disabled while the dialog is open and re-enabled by the FormClosed handler.
        /// ShowDialog blocks here until the backup window closes.
        /// </summary>
        private void ShowBackupProcess()
        {
            BackupProcess abForm = null;
            if (abForm == null)
            {
                this.Enabled = false;
                abForm = new BackupProcess();
                abForm.SoftwareAs = SoftwareAs;
                abForm.UserName = userName;
                abForm.Owner = this;
                abForm.ProductInfo = ProductInfo;
                // Passes the client ConnectImap has just connected. btnNext_Click replaces the
                // field only after this dialog returns.
                abForm.imapclientservices = imapClient;
                abForm.StartPosition = FormStartPosition.CenterParent;
                abForm.FormClosed += delegate
                {
                    abForm = null;
                    this.Enabled = true;
                };
                abForm.ShowDialog();
            }
        }

        /// <summary>
        /// Checks the fields in order and focuses the first empty one. It then connects
        /// synchronously through ConnectToServer. On success the backup dialog runs modally;
        /// afterwards isConnected is reset and a fresh ImapClient is created, so the next click
        /// starts clean. On failure it shows errorMessage between two lookup strings.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                MessageBox.Show(StringResources.StringLookup.ATVO7b8gbn(13556), messageCaption);
                txtEmail.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show(StringResources.StringLookup.ATVO7b8gbn(13598), messageCaption);
                txtPassword.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtServer.Text))
            {
                MessageBox.Show(this, StringResources.StringLookup.ATVO7b8gbn(13630), StringResources.StringLookup.ATVO7b8gbn(13678), MessageBoxButtons.OK);
                txtServer.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbSecurityOption.Text))
            {
                MessageBox.Show(StringResources.StringLookup.ATVO7b8gbn(13706), messageCaption);
                cmbSecurityOption.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPort.Text))
            {
                MessageBox.Show(StringResources.StringLookup.ATVO7b8gbn(13706), messageCaption);
                txtPort.Focus();
                return;
            }
            lblProcessStatus.Visible = true;
            ConnectToServer(txtEmail.Text, txtPassword.Text, cmbSecurityOption.Text, txtServer.Text, txtPort.Text);
            if (isConnected)
            {
                lblProcessStatus.Text = StringResources.StringLookup.ATVO7b8gbn(13758);
                lblStatus.Text = StringResources.StringLookup.ATVO7b8gbn(13780);
                ShowBackupProcess();
                lblStatus.Text = StringResources.StringLookup.ATVO7b8gbn(13880);
                isConnected = false;
                lblProcessStatus.Text = StringResources.StringLookup.ATVO7b8gbn(14000);
                imapClient = new ImapClient();
                return;
            }
            lblProcessStatus.Text = StringResources.StringLookup.ATVO7b8gbn(2000);
            MessageBox.Show(StringResources.StringLookup.ATVO7b8gbn(14028) + errorMessage + StringResources.StringLookup.ATVO7b8gbn(14090), messageCaption);
        }

        /// <summary>
        /// XORs the four 32-bit words of a new GUID and formats the result with lookup 14098. Words
        /// 1, 2, 4 and 8 would give 15. The result can be any uint value, so uniqueness is not
        /// ensured.
        /// </summary>
        public string GetFormNumber()
        {
            byte[] bytes = Guid.NewGuid().ToByteArray();
            uint number = BitConverter.ToUInt32(bytes, 0) ^ BitConverter.ToUInt32(bytes, 4) ^ BitConverter.ToUInt32(bytes, 8) ^ BitConverter.ToUInt32(bytes, 12);
            return number.ToString(StringResources.StringLookup.ATVO7b8gbn(14098));
        }

        /// <summary>
        /// Only closes this form.
        /// </summary>
        private void btnDeactivateNow_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hooked to btnAbout in the designer. It opens ActivationForm modally with the LicenseInfo
        /// and ProductInfo that software_activation filled, and disables this form until the dialog
        /// closes.
        /// </summary>
        private void btnLicense_Click(object sender, EventArgs e)
        {
            ActivationForm abForm = null;
            if (abForm == null)
            {
                this.Enabled = false;
                abForm = new ActivationForm();
                abForm.Owner = this;
                abForm.License = LicenseInfo;
                abForm.ProductInfo = ProductInfo;
                abForm.StartPosition = FormStartPosition.CenterParent;
                abForm.FormClosed += delegate
                {
                    abForm = null;
                    this.Enabled = true;
                };
                abForm.ShowDialog();
            }
        }

        /// <summary>
        /// Skips the call when there is no product data or no help URL. The URL is otherwise handed
        /// to the shell unchecked.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (ProductInfo != null && ProductInfo.pd_helpurl != null)
            {
                Process.Start(ProductInfo.pd_helpurl);
            }
        }

        /// <summary>
        /// Hooked to LinkBgColor's LinkClicked event. It starts a fixed lookup target through the
        /// shell.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(StringResources.StringLookup.ATVO7b8gbn(14104));
        }
    }
}
