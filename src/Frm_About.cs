using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RDNIDWRAPPER;

namespace FingerTID_Demo
{
    public class Frm_About : Form
    {
        public ToolTip ToolTip1;
        public Button btnUpdate;
        public Button btnOK;
        public Label lblLicenseStatus;
        public Label lblProgFolder;
        public Label lblDLXInfo;
        public Label lblDLLInfo;
        public PictureBox imgAboutIcon;
        public Label lblTitle;
        public Label lblVersion;
        private TextBox txtDisclaimer;
        private Panel panel1;
        private IContainer components = null;

        public Frm_About()
        {
            InitializeComponent();
            // Registration comes after InitializeComponent, so any code reaching the form through
            // @global.frm_About finds its controls already created.
            @global.frm_About = this;
        }

        private void Frm_About_Load(System.Object sender, System.EventArgs e)
        {
            Text = string.Format("About {0}", AssemblyTitle);
            lblTitle.Text = AssemblyProduct;
            // The version comes from @global.productversion, not from the AssemblyVersion property
            // below.
            lblVersion.Text = string.Format("Version {0}", @global.productversion);
            txtDisclaimer.Text = AssemblyCopyright + " " + AssemblyCompany;
            lblDLLInfo.Text = "DLL info: " + RDDll.getSoftwareInfoRD();
            lblDLXInfo.Text = "DLD info: " + RDDll.getDLXInfoRD();
            // GetEntryAssembly gives the process's startup executable, which need not be the
            // assembly this form is in.
            lblProgFolder.Text = "Program folder: " + System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
            // The status label stays hidden until an update starts.
            lblLicenseStatus.Visible = false;
        }

        // ReSharper disable once InconsistentNaming
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        // ReSharper disable once InconsistentNaming
        public string AssemblyDescription
        {
            get
            {
                // Passing false skips inherited attributes. Only the first match is read, and an
                // empty string is returned when none exists. The next three properties follow the
                // same pattern.
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        // ReSharper disable once InconsistentNaming
        public string AssemblyProduct
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        public string AssemblyCompany
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #region "license files functions"
        private void compareLic(string filenameFull)
        {
            string filename = "d:\\RDNIDLib.DLD";
            RDDll.getlicensefile(filename);
        }
        #endregion

        private void btnOK_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Close();
        }

        private void btnOpenDataFolder_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Explorer is opened on @global.FileDir.
            string windowsPath = @global.FileDir;
            System.Diagnostics.Process.Start("explorer.exe", windowsPath);
        }

        private void btnUpdate_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            lblLicenseStatus.Visible = true;
            lblLicenseStatus.Text = "Updating license file...";
            // Refresh repaints the form now, so the status text shows before the library calls
            // below run and hold up the UI thread.
            Refresh();
            string DLDPath = System.Windows.Forms.Application.StartupPath;
            // The order matters: the new file is fetched first, the library is closed, and it is
            // then reopened from the same path so it loads the fresh file.
            RDDll.getlicensefile(DLDPath + @"\RDNIDLib.DLD");
            RDNID.closeNIDLibRD();
            RDDll.OpenNIDLib(DLDPath + @"\RDNIDLib.DLD");
            // The label is re-read after reopening, so it shows the newly loaded file rather than
            // the old one.
            lblDLXInfo.Text = "DLD info: " + RDDll.getDLXInfoRD();
            lblLicenseStatus.Text = "The license file has been updated.";
        }

        private void Frm_About_Activated(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Each activation overwrites @global.FormActive with this form's Name, which is
            // "Frm_About".
            @global.FormActive = this.Name;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns ToolTip1, so disposing it also frees the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer layout. Images are loaded from the form's resources by key. panel1 is
        /// added last, which puts it at the back of the z-order, behind the header icon and labels
        /// that sit on top of its area.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_About));
            ToolTip1 = new ToolTip(components);
            btnUpdate = new Button();
            btnOK = new Button();
            lblLicenseStatus = new Label();
            lblProgFolder = new Label();
            lblDLXInfo = new Label();
            lblDLLInfo = new Label();
            imgAboutIcon = new PictureBox();
            lblTitle = new Label();
            lblVersion = new Label();
            txtDisclaimer = new TextBox();
            panel1 = new Panel();
            ((ISupportInitialize)imgAboutIcon).BeginInit();
            SuspendLayout();
            // btnUpdate
            btnUpdate.BackColor = Color.LightCyan;
            btnUpdate.Cursor = Cursors.Hand;
            btnUpdate.FlatStyle = FlatStyle.Popup;
            btnUpdate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 222);
            btnUpdate.ForeColor = SystemColors.ControlText;
            btnUpdate.Image = (Image)resources.GetObject("btnUpdate.Image");
            btnUpdate.ImageAlign = ContentAlignment.TopCenter;
            btnUpdate.Location = new Point(237, 301);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.RightToLeft = RightToLeft.No;
            btnUpdate.Size = new Size(168, 48);
            btnUpdate.TabIndex = 23;
            btnUpdate.Text = "Update License File";
            btnUpdate.TextAlign = ContentAlignment.BottomCenter;
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // btnOK
            btnOK.BackColor = Color.LightCyan;
            btnOK.Cursor = Cursors.Hand;
            btnOK.FlatStyle = FlatStyle.Popup;
            btnOK.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 222);
            btnOK.ForeColor = SystemColors.ControlText;
            btnOK.Image = (Image)resources.GetObject("btnOK.Image");
            btnOK.ImageAlign = ContentAlignment.TopCenter;
            btnOK.Location = new Point(408, 301);
            btnOK.Name = "btnOK";
            btnOK.RightToLeft = RightToLeft.No;
            btnOK.Size = new Size(156, 48);
            btnOK.TabIndex = 14;
            btnOK.Text = "OK";
            btnOK.TextAlign = ContentAlignment.BottomCenter;
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += new EventHandler(btnOK_Click);
            // lblLicenseStatus
            lblLicenseStatus.BackColor = Color.Transparent;
            lblLicenseStatus.Cursor = Cursors.Default;
            lblLicenseStatus.ForeColor = Color.Blue;
            lblLicenseStatus.Location = new Point(13, 265);
            lblLicenseStatus.Name = "lblLicenseStatus";
            lblLicenseStatus.RightToLeft = RightToLeft.No;
            lblLicenseStatus.Size = new Size(537, 25);
            lblLicenseStatus.TabIndex = 24;
            lblLicenseStatus.Visible = false;
            // lblProgFolder
            lblProgFolder.BackColor = Color.Transparent;
            lblProgFolder.Cursor = Cursors.Default;
            lblProgFolder.ForeColor = SystemColors.ControlText;
            lblProgFolder.Location = new Point(13, 240);
            lblProgFolder.Name = "lblProgFolder";
            lblProgFolder.RightToLeft = RightToLeft.No;
            lblProgFolder.Size = new Size(521, 27);
            lblProgFolder.TabIndex = 22;
            lblProgFolder.Text = "Program Folder";
            // lblDLXInfo
            lblDLXInfo.BackColor = Color.Transparent;
            lblDLXInfo.Cursor = Cursors.Default;
            lblDLXInfo.ForeColor = SystemColors.ControlText;
            lblDLXInfo.Location = new Point(13, 123);
            lblDLXInfo.Name = "lblDLXInfo";
            lblDLXInfo.RightToLeft = RightToLeft.No;
            lblDLXInfo.Size = new Size(521, 53);
            lblDLXInfo.TabIndex = 19;
            lblDLXInfo.Text = "DLD info\r\n";
            // lblDLLInfo
            lblDLLInfo.Cursor = Cursors.Default;
            lblDLLInfo.ForeColor = SystemColors.ControlText;
            lblDLLInfo.Location = new Point(13, 183);
            lblDLLInfo.Name = "lblDLLInfo";
            lblDLLInfo.RightToLeft = RightToLeft.No;
            lblDLLInfo.Size = new Size(521, 52);
            lblDLLInfo.TabIndex = 18;
            lblDLLInfo.Text = "DLL info\r\n";
            // imgAboutIcon
            imgAboutIcon.BackColor = Color.SkyBlue;
            imgAboutIcon.Cursor = Cursors.Default;
            imgAboutIcon.Image = (Image)resources.GetObject("imgAboutIcon.Image");
            imgAboutIcon.Location = new Point(13, 13);
            imgAboutIcon.Name = "imgAboutIcon";
            imgAboutIcon.Size = new Size(64, 64);
            imgAboutIcon.TabIndex = 25;
            imgAboutIcon.TabStop = false;
            // lblTitle
            lblTitle.BackColor = Color.SkyBlue;
            lblTitle.Cursor = Cursors.Default;
            lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 222);
            lblTitle.ForeColor = Color.Black;
            lblTitle.Location = new Point(93, 16);
            lblTitle.Name = "lblTitle";
            lblTitle.RightToLeft = RightToLeft.No;
            lblTitle.Size = new Size(473, 24);
            lblTitle.TabIndex = 16;
            lblTitle.Text = "Application Title";
            // lblVersion
            lblVersion.BackColor = Color.SkyBlue;
            lblVersion.Cursor = Cursors.Default;
            lblVersion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 222);
            lblVersion.ForeColor = SystemColors.ControlText;
            lblVersion.Location = new Point(93, 40);
            lblVersion.Name = "lblVersion";
            lblVersion.RightToLeft = RightToLeft.No;
            lblVersion.Size = new Size(315, 23);
            lblVersion.TabIndex = 17;
            lblVersion.Text = "Version";
            // txtDisclaimer
            txtDisclaimer.BackColor = Color.SkyBlue;
            txtDisclaimer.BorderStyle = BorderStyle.None;
            txtDisclaimer.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            txtDisclaimer.Location = new Point(13, 88);
            txtDisclaimer.Multiline = true;
            txtDisclaimer.Name = "txtDisclaimer";
            txtDisclaimer.Size = new Size(529, 26);
            txtDisclaimer.TabIndex = 26;
            txtDisclaimer.Text = "Copyright: ...";
            // panel1
            panel1.BackColor = Color.SkyBlue;
            panel1.Location = new Point(-6, -2);
            panel1.Name = "panel1";
            panel1.Size = new Size(580, 116);
            panel1.TabIndex = 27;
            // Frm_About
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.PowderBlue;
            ClientSize = new Size(568, 351);
            Controls.Add(lblDLXInfo);
            Controls.Add(txtDisclaimer);
            Controls.Add(btnUpdate);
            Controls.Add(btnOK);
            Controls.Add(lblLicenseStatus);
            Controls.Add(lblProgFolder);
            Controls.Add(lblDLLInfo);
            Controls.Add(imgAboutIcon);
            Controls.Add(lblTitle);
            Controls.Add(lblVersion);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimumSize = new Size(584, 377);
            Name = "Frm_About";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Frm_About";
            Activated += new EventHandler(Frm_About_Activated);
            Load += new EventHandler(Frm_About_Load);
            ((ISupportInitialize)imgAboutIcon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
