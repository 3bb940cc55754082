namespace GmailBackup
{
    partial class FormGmailBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGmailBackup));
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.lblTaskRecodNum = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AdmigrationEmailId = new System.Windows.Forms.Label();
            this.GmailEmailId = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Port1 = new System.Windows.Forms.Label();
            this.cmbSecurityOption = new System.Windows.Forms.ComboBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.UserNameText = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.btnSignOut = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.LinkBgColor = new System.Windows.Forms.LinkLabel();
            this.linkCopyRight = new System.Windows.Forms.Label();
            this.lblKillprocess = new System.Windows.Forms.Label();
            this.lblDownloadlog = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.headerPrepanel = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.subPrepanel = new System.Windows.Forms.Panel();
            this.picBGcolor = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnDeactivateNow = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewInfo = new System.Windows.Forms.ImageList(this.components);
            this.picMainlogo = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.headerPrepanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.subPrepanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBGcolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(458, 537);
            this.lblStatus.Name = StringResources.StringLookup.ATVO7b8gbn(1898);
            this.lblStatus.Size = new System.Drawing.Size(439, 29);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = StringResources.StringLookup.ATVO7b8gbn(1936);
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.AutoSize = true;
            this.lblProcessStatus.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblProcessStatus.ForeColor = System.Drawing.Color.Green;
            this.lblProcessStatus.Location = new System.Drawing.Point(805, 124);
            this.lblProcessStatus.Name = StringResources.StringLookup.ATVO7b8gbn(1970);
            this.lblProcessStatus.Size = new System.Drawing.Size(97, 16);
            this.lblProcessStatus.TabIndex = 11;
            this.lblProcessStatus.Text = StringResources.StringLookup.ATVO7b8gbn(2000);
            // 
            // lblTaskRecodNum
            // 
            this.lblTaskRecodNum.AutoSize = true;
            this.lblTaskRecodNum.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTaskRecodNum.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTaskRecodNum.Location = new System.Drawing.Point(712, 124);
            this.lblTaskRecodNum.Name = StringResources.StringLookup.ATVO7b8gbn(2030);
            this.lblTaskRecodNum.Size = new System.Drawing.Size(90, 16);
            this.lblTaskRecodNum.TabIndex = 10;
            this.lblTaskRecodNum.Text = StringResources.StringLookup.ATVO7b8gbn(2046);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AdmigrationEmailId);
            this.groupBox1.Controls.Add(this.GmailEmailId);
            this.groupBox1.Controls.Add(this.txtPort);
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.Port1);
            this.groupBox1.Controls.Add(this.cmbSecurityOption);
            this.groupBox1.Controls.Add(this.txtServer);
            this.groupBox1.Controls.Add(this.UserNameText);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.lblPassword);
            this.groupBox1.Controls.Add(this.lblEmail);
            this.groupBox1.Controls.Add(this.btnSignOut);
            this.groupBox1.Controls.Add(this.btnNext);
            this.groupBox1.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Gray;
            this.groupBox1.Location = new System.Drawing.Point(454, 163);
            this.groupBox1.Name = StringResources.StringLookup.ATVO7b8gbn(1446);
            this.groupBox1.Size = new System.Drawing.Size(441, 357);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringResources.StringLookup.ATVO7b8gbn(2080);
            // 
            // AdmigrationEmailId
            // 
            this.AdmigrationEmailId.AutoSize = true;
            this.AdmigrationEmailId.Enabled = false;
            this.AdmigrationEmailId.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdmigrationEmailId.ForeColor = System.Drawing.Color.Gray;
            this.AdmigrationEmailId.Location = new System.Drawing.Point(127, 213);
            this.AdmigrationEmailId.Name = StringResources.StringLookup.ATVO7b8gbn(2146);
            this.AdmigrationEmailId.Size = new System.Drawing.Size(71, 13);
            this.AdmigrationEmailId.TabIndex = 16;
            this.AdmigrationEmailId.Text = StringResources.StringLookup.ATVO7b8gbn(2162);
            // 
            // GmailEmailId
            // 
            this.GmailEmailId.AutoSize = true;
            this.GmailEmailId.Enabled = false;
            this.GmailEmailId.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GmailEmailId.ForeColor = System.Drawing.Color.Gray;
            this.GmailEmailId.Location = new System.Drawing.Point(127, 52);
            this.GmailEmailId.Name = StringResources.StringLookup.ATVO7b8gbn(2190);
            this.GmailEmailId.Size = new System.Drawing.Size(124, 13);
            this.GmailEmailId.TabIndex = 15;
            this.GmailEmailId.Text = StringResources.StringLookup.ATVO7b8gbn(2206);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(125, 186);
            this.txtPort.Name = StringResources.StringLookup.ATVO7b8gbn(2256);
            this.txtPort.Size = new System.Drawing.Size(295, 23);
            this.txtPort.TabIndex = 14;
            this.txtPort.Text = StringResources.StringLookup.ATVO7b8gbn(2282);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Gray;
            this.Label1.Location = new System.Drawing.Point(12, 189);
            this.Label1.Name = StringResources.StringLookup.ATVO7b8gbn(2292);
            this.Label1.Size = new System.Drawing.Size(46, 17);
            this.Label1.TabIndex = 13;
            this.Label1.Text = StringResources.StringLookup.ATVO7b8gbn(2308);
            // 
            // Port1
            // 
            this.Port1.AutoSize = true;
            this.Port1.Enabled = false;
            this.Port1.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Port1.ForeColor = System.Drawing.Color.Gray;
            this.Port1.Location = new System.Drawing.Point(6, 246);
            this.Port1.Name = StringResources.StringLookup.ATVO7b8gbn(2326);
            this.Port1.Size = new System.Drawing.Size(67, 17);
            this.Port1.TabIndex = 12;
            this.Port1.Text = StringResources.StringLookup.ATVO7b8gbn(2342);
            // 
            // cmbSecurityOption
            // 
            this.cmbSecurityOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecurityOption.FormattingEnabled = true;
            this.cmbSecurityOption.Items.AddRange(new object[] {
            StringResources.StringLookup.ATVO7b8gbn(2366),
            StringResources.StringLookup.ATVO7b8gbn(2378),
            StringResources.StringLookup.ATVO7b8gbn(2390),
            StringResources.StringLookup.ATVO7b8gbn(2408),
            StringResources.StringLookup.ATVO7b8gbn(2434)});
            this.cmbSecurityOption.Location = new System.Drawing.Point(125, 244);
            this.cmbSecurityOption.Name = StringResources.StringLookup.ATVO7b8gbn(2460);
            this.cmbSecurityOption.Size = new System.Drawing.Size(295, 25);
            this.cmbSecurityOption.TabIndex = 11;
            // 
            // txtServer
            // 
            this.txtServer.Enabled = false;
            this.txtServer.Location = new System.Drawing.Point(125, 26);
            this.txtServer.Name = StringResources.StringLookup.ATVO7b8gbn(2486);
            this.txtServer.Size = new System.Drawing.Size(295, 23);
            this.txtServer.TabIndex = 10;
            this.txtServer.Text = StringResources.StringLookup.ATVO7b8gbn(2516);
            // 
            // UserNameText
            // 
            this.UserNameText.AutoSize = true;
            this.UserNameText.Enabled = false;
            this.UserNameText.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserNameText.ForeColor = System.Drawing.Color.Gray;
            this.UserNameText.Location = new System.Drawing.Point(6, 29);
            this.UserNameText.Name = StringResources.StringLookup.ATVO7b8gbn(2548);
            this.UserNameText.Size = new System.Drawing.Size(108, 17);
            this.UserNameText.TabIndex = 9;
            this.UserNameText.Text = StringResources.StringLookup.ATVO7b8gbn(2564);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(125, 136);
            this.txtPassword.Name = StringResources.StringLookup.ATVO7b8gbn(2598);
            this.txtPassword.Size = new System.Drawing.Size(295, 23);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(125, 85);
            this.txtEmail.Name = StringResources.StringLookup.ATVO7b8gbn(2642);
            this.txtEmail.Size = new System.Drawing.Size(295, 23);
            this.txtEmail.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = System.Drawing.Color.Gray;
            this.lblPassword.Location = new System.Drawing.Point(9, 139);
            this.lblPassword.Name = StringResources.StringLookup.ATVO7b8gbn(1700);
            this.lblPassword.Size = new System.Drawing.Size(81, 17);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = StringResources.StringLookup.ATVO7b8gbn(2680);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.Gray;
            this.lblEmail.Location = new System.Drawing.Point(8, 88);
            this.lblEmail.Name = StringResources.StringLookup.ATVO7b8gbn(1728);
            this.lblEmail.Size = new System.Drawing.Size(79, 17);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = StringResources.StringLookup.ATVO7b8gbn(2706);
            // 
            // btnSignOut
            // 
            this.btnSignOut.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSignOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSignOut.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSignOut.ForeColor = System.Drawing.Color.Black;
            this.btnSignOut.Location = new System.Drawing.Point(303, 293);
            this.btnSignOut.Name = StringResources.StringLookup.ATVO7b8gbn(1414);
            this.btnSignOut.Size = new System.Drawing.Size(117, 41);
            this.btnSignOut.TabIndex = 1;
            this.btnSignOut.Text = StringResources.StringLookup.ATVO7b8gbn(2728);
            this.btnSignOut.UseVisualStyleBackColor = false;
            this.btnSignOut.Click += new System.EventHandler(this.btnSignOut_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.SteelBlue;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(126, 293);
            this.btnNext.Name = StringResources.StringLookup.ATVO7b8gbn(2744);
            this.btnNext.Size = new System.Drawing.Size(171, 41);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = StringResources.StringLookup.ATVO7b8gbn(2762);
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // LinkBgColor
            // 
            this.LinkBgColor.AutoSize = true;
            this.LinkBgColor.Location = new System.Drawing.Point(251, 522);
            this.LinkBgColor.Name = StringResources.StringLookup.ATVO7b8gbn(1506);
            this.LinkBgColor.Size = new System.Drawing.Size(56, 13);
            this.LinkBgColor.TabIndex = 54;
            this.LinkBgColor.TabStop = true;
            this.LinkBgColor.Text = StringResources.StringLookup.ATVO7b8gbn(2784);
            this.LinkBgColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkCopyRight
            // 
            this.linkCopyRight.AutoSize = true;
            this.linkCopyRight.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.linkCopyRight.ForeColor = System.Drawing.Color.Black;
            this.linkCopyRight.Location = new System.Drawing.Point(26, 525);
            this.linkCopyRight.Name = StringResources.StringLookup.ATVO7b8gbn(2808);
            this.linkCopyRight.Size = new System.Drawing.Size(198, 13);
            this.linkCopyRight.TabIndex = 53;
            this.linkCopyRight.Text = StringResources.StringLookup.ATVO7b8gbn(2826);
            this.linkCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKillprocess
            // 
            this.lblKillprocess.AutoSize = true;
            this.lblKillprocess.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblKillprocess.ForeColor = System.Drawing.Color.Black;
            this.lblKillprocess.Location = new System.Drawing.Point(26, 553);
            this.lblKillprocess.Name = StringResources.StringLookup.ATVO7b8gbn(2908);
            this.lblKillprocess.Size = new System.Drawing.Size(171, 13);
            this.lblKillprocess.TabIndex = 43;
            this.lblKillprocess.Text = StringResources.StringLookup.ATVO7b8gbn(2926);
            this.lblKillprocess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDownloadlog
            // 
            this.lblDownloadlog.AutoSize = true;
            this.lblDownloadlog.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDownloadlog.ForeColor = System.Drawing.Color.Black;
            this.lblDownloadlog.Location = new System.Drawing.Point(26, 492);
            this.lblDownloadlog.Name = StringResources.StringLookup.ATVO7b8gbn(2992);
            this.lblDownloadlog.Size = new System.Drawing.Size(186, 13);
            this.lblDownloadlog.TabIndex = 52;
            this.lblDownloadlog.Text = StringResources.StringLookup.ATVO7b8gbn(3010);
            this.lblDownloadlog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(12, 457);
            this.label4.Name = StringResources.StringLookup.ATVO7b8gbn(3088);
            this.label4.Size = new System.Drawing.Size(290, 15);
            this.label4.TabIndex = 51;
            this.label4.Text = StringResources.StringLookup.ATVO7b8gbn(3106);
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(-1, 94);
            this.panel2.Name = StringResources.StringLookup.ATVO7b8gbn(3214);
            this.panel2.Size = new System.Drawing.Size(986, 1);
            this.panel2.TabIndex = 49;
            // 
            // headerPrepanel
            // 
            this.headerPrepanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.headerPrepanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerPrepanel.Controls.Add(this.pictureBox2);
            this.headerPrepanel.Controls.Add(this.subPrepanel);
            this.headerPrepanel.Controls.Add(this.pictureBox1);
            this.headerPrepanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPrepanel.Location = new System.Drawing.Point(0, 0);
            this.headerPrepanel.Name = StringResources.StringLookup.ATVO7b8gbn(3230);
            this.headerPrepanel.Size = new System.Drawing.Size(907, 95);
            this.headerPrepanel.TabIndex = 50;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3246))));
            this.pictureBox2.Location = new System.Drawing.Point(558, 30);
            this.pictureBox2.Name = StringResources.StringLookup.ATVO7b8gbn(3284);
            this.pictureBox2.Size = new System.Drawing.Size(315, 60);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // subPrepanel
            // 
            this.subPrepanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(134)))), ((int)(((byte)(172)))));
            this.subPrepanel.Controls.Add(this.picBGcolor);
            this.subPrepanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.subPrepanel.Location = new System.Drawing.Point(0, 0);
            this.subPrepanel.Name = StringResources.StringLookup.ATVO7b8gbn(3310);
            this.subPrepanel.Size = new System.Drawing.Size(905, 29);
            this.subPrepanel.TabIndex = 5;
            // 
            // picBGcolor
            // 
            this.picBGcolor.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBGcolor.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3326))));
            this.picBGcolor.Location = new System.Drawing.Point(181, 0);
            this.picBGcolor.Name = StringResources.StringLookup.ATVO7b8gbn(3364);
            this.picBGcolor.Size = new System.Drawing.Size(724, 29);
            this.picBGcolor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBGcolor.TabIndex = 0;
            this.picBGcolor.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3390))));
            this.pictureBox1.Location = new System.Drawing.Point(17, 35);
            this.pictureBox1.Name = StringResources.StringLookup.ATVO7b8gbn(3428);
            this.pictureBox1.Size = new System.Drawing.Size(177, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // btnDeactivateNow
            // 
            this.btnDeactivateNow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDeactivateNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeactivateNow.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeactivateNow.ForeColor = System.Drawing.Color.Black;
            this.btnDeactivateNow.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3454))));
            this.btnDeactivateNow.Location = new System.Drawing.Point(824, 10);
            this.btnDeactivateNow.Name = StringResources.StringLookup.ATVO7b8gbn(3484);
            this.btnDeactivateNow.Size = new System.Drawing.Size(73, 34);
            this.btnDeactivateNow.TabIndex = 3;
            this.btnDeactivateNow.Text = StringResources.StringLookup.ATVO7b8gbn(3502);
            this.btnDeactivateNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeactivateNow.UseVisualStyleBackColor = false;
            this.btnDeactivateNow.Click += new System.EventHandler(this.btnDeactivateNow_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbout.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbout.ForeColor = System.Drawing.Color.Black;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3514))));
            this.btnAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbout.Location = new System.Drawing.Point(117, 10);
            this.btnAbout.Name = StringResources.StringLookup.ATVO7b8gbn(3544);
            this.btnAbout.Size = new System.Drawing.Size(152, 34);
            this.btnAbout.TabIndex = 2;
            this.btnAbout.Text = StringResources.StringLookup.ATVO7b8gbn(3562);
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font(StringResources.StringLookup.ATVO7b8gbn(1370), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3600))));
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(7, 10);
            this.btnHelp.Name = StringResources.StringLookup.ATVO7b8gbn(3630);
            this.btnHelp.Size = new System.Drawing.Size(104, 34);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = StringResources.StringLookup.ATVO7b8gbn(3648);
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(134)))), ((int)(((byte)(172)))));
            this.panel3.Controls.Add(this.btnHelp);
            this.panel3.Controls.Add(this.btnAbout);
            this.panel3.Controls.Add(this.btnDeactivateNow);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 582);
            this.panel3.Name = StringResources.StringLookup.ATVO7b8gbn(3660);
            this.panel3.Size = new System.Drawing.Size(907, 53);
            this.panel3.TabIndex = 55;
            // 
            // listViewInfo
            // 
            this.listViewInfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(3676))));
            this.listViewInfo.TransparentColor = System.Drawing.Color.Transparent;
            this.listViewInfo.Images.SetKeyName(0, StringResources.StringLookup.ATVO7b8gbn(3724));
            this.listViewInfo.Images.SetKeyName(1, StringResources.StringLookup.ATVO7b8gbn(3748));
            this.listViewInfo.Images.SetKeyName(2, StringResources.StringLookup.ATVO7b8gbn(3780));
            this.listViewInfo.Images.SetKeyName(3, StringResources.StringLookup.ATVO7b8gbn(3802));
            this.listViewInfo.Images.SetKeyName(4, StringResources.StringLookup.ATVO7b8gbn(3830));
            this.listViewInfo.Images.SetKeyName(5, StringResources.StringLookup.ATVO7b8gbn(3858));
            this.listViewInfo.Images.SetKeyName(6, StringResources.StringLookup.ATVO7b8gbn(3884));
            this.listViewInfo.Images.SetKeyName(7, StringResources.StringLookup.ATVO7b8gbn(3906));
            this.listViewInfo.Images.SetKeyName(8, StringResources.StringLookup.ATVO7b8gbn(3932));
            this.listViewInfo.Images.SetKeyName(9, StringResources.StringLookup.ATVO7b8gbn(3960));
            this.listViewInfo.Images.SetKeyName(10, StringResources.StringLookup.ATVO7b8gbn(3982));
            this.listViewInfo.Images.SetKeyName(11, StringResources.StringLookup.ATVO7b8gbn(4006));
            this.listViewInfo.Images.SetKeyName(12, StringResources.StringLookup.ATVO7b8gbn(4030));
            this.listViewInfo.Images.SetKeyName(13, StringResources.StringLookup.ATVO7b8gbn(4058));
            this.listViewInfo.Images.SetKeyName(14, StringResources.StringLookup.ATVO7b8gbn(4078));
            this.listViewInfo.Images.SetKeyName(15, StringResources.StringLookup.ATVO7b8gbn(4108));
            // 
            // picMainlogo
            // 
            this.picMainlogo.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(4136))));
            this.picMainlogo.Location = new System.Drawing.Point(12, 101);
            this.picMainlogo.Name = StringResources.StringLookup.ATVO7b8gbn(4174);
            this.picMainlogo.Size = new System.Drawing.Size(391, 350);
            this.picMainlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMainlogo.TabIndex = 56;
            this.picMainlogo.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(426, 95);
            this.panel5.Name = StringResources.StringLookup.ATVO7b8gbn(4200);
            this.panel5.Size = new System.Drawing.Size(1, 488);
            this.panel5.TabIndex = 57;
            // 
            // FormGmailBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(907, 635);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.picMainlogo);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.headerPrepanel);
            this.Controls.Add(this.LinkBgColor);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.linkCopyRight);
            this.Controls.Add(this.lblKillprocess);
            this.Controls.Add(this.lblProcessStatus);
            this.Controls.Add(this.lblTaskRecodNum);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblDownloadlog);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResources.StringLookup.ATVO7b8gbn(1808))));
            this.MaximizeBox = false;
            this.Name = StringResources.StringLookup.ATVO7b8gbn(4216);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringResources.StringLookup.ATVO7b8gbn(4250);
            this.Load += new System.EventHandler(this.FormGmailBackup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.headerPrepanel.ResumeLayout(false);
            this.headerPrepanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.subPrepanel.ResumeLayout(false);
            this.subPrepanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBGcolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainlogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblProcessStatus;
        private System.Windows.Forms.Label lblTaskRecodNum;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label UserNameText;
        private System.Windows.Forms.Label Port1;
        private System.Windows.Forms.ComboBox cmbSecurityOption;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label GmailEmailId;
        private System.Windows.Forms.Label AdmigrationEmailId;
        private System.Windows.Forms.Button btnSignOut;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblKillprocess;
        private System.Windows.Forms.PictureBox picBGcolor;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel headerPrepanel;
        private System.Windows.Forms.Panel subPrepanel;
        private System.Windows.Forms.Button btnDeactivateNow;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label linkCopyRight;
        private System.Windows.Forms.LinkLabel LinkBgColor;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ImageList listViewInfo;
        private System.Windows.Forms.PictureBox picMainlogo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblDownloadlog;
        private System.Windows.Forms.Label label4;
    }
}
