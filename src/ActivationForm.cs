using System;
using System.Drawing;
using System.Windows.Forms;

namespace GmailBackup
{
    /// <summary>
    /// Shows the product and licence values it is handed. It activates nothing.
    /// </summary>
    public class ActivationForm : Form
    {
        private Label lblInfo;
        private Button btnOk;

        public Lisense License { get; set; }

        public Product ProductInfo { get; set; }

        public ActivationForm()
        {
            this.lblInfo = new Label();
            this.btnOk = new Button();
            this.lblInfo.Location = new Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(360, 160);
            this.btnOk.Location = new Point(297, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += delegate { Close(); };
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(384, 217);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationForm";
            this.Text = "About";
            this.Load += new EventHandler(this.ActivationForm_Load);
        }

        private void ActivationForm_Load(object sender, EventArgs e)
        {
            Product product = ProductInfo ?? new Product();
            Lisense license = License ?? new Lisense();
            lblInfo.Text = "Product: " + product.pd_title + Environment.NewLine
                + "Version: " + product.pd_version + Environment.NewLine
                + "Status: " + license.STATUS + Environment.NewLine
                + "Plan: " + license.Plan + Environment.NewLine
                + "Email: " + license.email_id + Environment.NewLine
                + "Serial: " + license.serial_no + Environment.NewLine
                + "Start date: " + license.start_date + Environment.NewLine
                + "Expiry date: " + license.expire_date;
        }
    }
}
