/*
 * Shows a fixed-layout about window with a title, subtitle, version text, logo and a link label.
 * Clicking the link opens the site in a browser and then disposes the form. The constructor calls
 * InitializeComponent first, so every control exists and the click handler is wired before the
 * form can be shown.
 */
namespace FoxAnalysis
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class AboutDialog : Form
    {
        private IContainer components;
        private Label titleLabel;
        private Label subtitleLabel;
        private LinkLabel websiteLink;
        private Label versionLabel;
        private PictureBox logoPicture;

        public AboutDialog()
        {
            this.InitializeComponent();
        }

        private void OnWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shell opens the address with the default browser; the dialog is closed right
            // after. Mono on Linux does not hand an address to the desktop itself, so xdg-open is
            // asked there.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
            {
                Process.Start("xdg-open", "http://www.vendor-site.example");
            }
            else
            {
                Process.Start("http://www.vendor-site.example");
            }
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check sends disposal
            // straight to the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FoxAnalysis.AboutDialog));
            this.titleLabel = new Label();
            this.subtitleLabel = new Label();
            this.websiteLink = new LinkLabel();
            this.versionLabel = new Label();
            this.logoPicture = new PictureBox();
            ((ISupportInitialize) this.logoPicture).BeginInit();
            base.SuspendLayout();
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font("Microsoft Sans Serif", 36f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titleLabel.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.titleLabel.Location = new Point(0x8f, 9);
            this.titleLabel.Name = "label1";
            this.titleLabel.Size = new Size(0x131, 0x38);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = ResourceStrings.GetResourceString(-1036367178);
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.subtitleLabel.Location = new Point(0xeb, 0x41);
            this.subtitleLabel.Name = "label2";
            this.subtitleLabel.Size = new Size(0xc5, 15);
            this.subtitleLabel.TabIndex = 1;
            this.subtitleLabel.Text = "Open-Source Digital Forensics Tool";
            this.websiteLink.AutoSize = true;
            this.websiteLink.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.websiteLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.websiteLink.LinkColor = Color.Gray;
            this.websiteLink.Location = new Point(0x49, 0x9d);
            this.websiteLink.Name = "drarodorSite";
            this.websiteLink.Size = new Size(0x12f, 0x1b);
            this.websiteLink.TabIndex = 3;
            this.websiteLink.TabStop = true;
            this.websiteLink.Tag = "";
            this.websiteLink.Text = "http://www.vendor-site.example/";
            this.websiteLink.VisitedLinkColor = Color.Gray;
            this.websiteLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnWebsiteLinkClicked);
            this.versionLabel.AutoSize = true;
            this.versionLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.versionLabel.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.versionLabel.Location = new Point(0x182, 0x5c);
            this.versionLabel.Name = "label3";
            this.versionLabel.Size = new Size(0x2e, 15);
            this.versionLabel.TabIndex = 4;
            this.versionLabel.Text = "V1.4.2";
            this.logoPicture.Image = ImageResources.logo4;
            this.logoPicture.Location = new Point(4, 9);
            this.logoPicture.Name = "pictureBox1";
            this.logoPicture.Size = new Size(0x85, 0x80);
            this.logoPicture.TabIndex = 5;
            this.logoPicture.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x1b6, 0xc1);
            base.Controls.Add(this.logoPicture);
            base.Controls.Add(this.versionLabel);
            base.Controls.Add(this.websiteLink);
            base.Controls.Add(this.subtitleLabel);
            base.Controls.Add(this.titleLabel);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "About";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            ((ISupportInitialize) this.logoPicture).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
