namespace MyGeniusClient
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tmrEventi = new System.Windows.Forms.Timer(this.components);
            this.lblDownDescription = new System.Windows.Forms.Label();
            this.lblUplDescription = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.ofdUpdate = new System.Windows.Forms.OpenFileDialog();
            this.mnuMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getLogFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.brandChangeRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.disableRSSPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importABLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadPackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFileCRPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFilePRTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.riabilitaFinestreObsoleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softwareManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protocolManualsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdABL = new System.Windows.Forms.OpenFileDialog();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tmrDsOpt = new System.Windows.Forms.Timer(this.components);
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine();
            this.ofdPACK = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.lblVer = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbRSSPreview = new System.Windows.Forms.GroupBox();
            this.lblTitleRSS = new System.Windows.Forms.Label();
            this.pbRSSNew = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.bwFeedRSS = new System.ComponentModel.BackgroundWorker();
            this.pbRSSWait = new System.Windows.Forms.PictureBox();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnRss = new System.Windows.Forms.Button();
            this.provaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMenu.SuspendLayout();
            this.gbRSSPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSWait)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrEventi
            // 
            this.tmrEventi.Tick += new System.EventHandler(this.tmrEventi_Tick);
            // 
            // lblDownDescription
            // 
            resources.ApplyResources(this.lblDownDescription, "lblDownDescription");
            this.lblDownDescription.Name = "lblDownDescription";
            this.lblDownDescription.TextChanged += new System.EventHandler(this.lblDownDescription_TextChanged);
            // 
            // lblUplDescription
            // 
            resources.ApplyResources(this.lblUplDescription, "lblUplDescription");
            this.lblUplDescription.Name = "lblUplDescription";
            this.lblUplDescription.TextChanged += new System.EventHandler(this.lblUplDescription_TextChanged);
            // 
            // lblUpdate
            // 
            resources.ApplyResources(this.lblUpdate, "lblUpdate");
            this.lblUpdate.Name = "lblUpdate";
            // 
            // ofdUpdate
            // 
            resources.ApplyResources(this.ofdUpdate, "ofdUpdate");
            // 
            // mnuMenu
            // 
            this.mnuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.updateToolStripMenuItem1,
            this.manualsToolStripMenuItem,
            this.toolStripMenuItem1});
            resources.ApplyResources(this.mnuMenu, "mnuMenu");
            this.mnuMenu.Name = "mnuMenu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadFromToolStripMenuItem,
            this.uploadToToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.getLogFilesToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.brandChangeRequestToolStripMenuItem,
            this.toolStripSeparator2,
            this.selectLanguageToolStripMenuItem,
            this.toolStripSeparator4,
            this.disableRSSPreviewToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // downloadFromToolStripMenuItem
            // 
            resources.ApplyResources(this.downloadFromToolStripMenuItem, "downloadFromToolStripMenuItem");
            this.downloadFromToolStripMenuItem.Name = "downloadFromToolStripMenuItem";
            this.downloadFromToolStripMenuItem.Click += new System.EventHandler(this.downloadFromMyGeniusToolStripMenuItem_Click);
            // 
            // uploadToToolStripMenuItem
            // 
            resources.ApplyResources(this.uploadToToolStripMenuItem, "uploadToToolStripMenuItem");
            this.uploadToToolStripMenuItem.Name = "uploadToToolStripMenuItem";
            this.uploadToToolStripMenuItem.Click += new System.EventHandler(this.uploadToMyGeniusToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // getLogFilesToolStripMenuItem
            // 
            this.getLogFilesToolStripMenuItem.Name = "getLogFilesToolStripMenuItem";
            resources.ApplyResources(this.getLogFilesToolStripMenuItem, "getLogFilesToolStripMenuItem");
            this.getLogFilesToolStripMenuItem.Click += new System.EventHandler(this.getLogFilesToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // brandChangeRequestToolStripMenuItem
            // 
            this.brandChangeRequestToolStripMenuItem.Name = "brandChangeRequestToolStripMenuItem";
            resources.ApplyResources(this.brandChangeRequestToolStripMenuItem, "brandChangeRequestToolStripMenuItem");
            this.brandChangeRequestToolStripMenuItem.Click += new System.EventHandler(this.brandChangeRequestToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // selectLanguageToolStripMenuItem
            // 
            this.selectLanguageToolStripMenuItem.Name = "selectLanguageToolStripMenuItem";
            resources.ApplyResources(this.selectLanguageToolStripMenuItem, "selectLanguageToolStripMenuItem");
            this.selectLanguageToolStripMenuItem.Click += new System.EventHandler(this.selectLanguageToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // disableRSSPreviewToolStripMenuItem
            // 
            this.disableRSSPreviewToolStripMenuItem.Name = "disableRSSPreviewToolStripMenuItem";
            resources.ApplyResources(this.disableRSSPreviewToolStripMenuItem, "disableRSSPreviewToolStripMenuItem");
            this.disableRSSPreviewToolStripMenuItem.Click += new System.EventHandler(this.disableRSSPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem1
            // 
            this.updateToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importABLToolStripMenuItem,
            this.loadPackToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.importFileCRPToolStripMenuItem,
            this.updateFilePRTToolStripMenuItem,
            this.riabilitaFinestreObsoleteToolStripMenuItem});
            this.updateToolStripMenuItem1.Name = "updateToolStripMenuItem1";
            resources.ApplyResources(this.updateToolStripMenuItem1, "updateToolStripMenuItem1");
            // 
            // importABLToolStripMenuItem
            // 
            resources.ApplyResources(this.importABLToolStripMenuItem, "importABLToolStripMenuItem");
            this.importABLToolStripMenuItem.Name = "importABLToolStripMenuItem";
            this.importABLToolStripMenuItem.Click += new System.EventHandler(this.importABLToolStripMenuItem_Click);
            // 
            // loadPackToolStripMenuItem
            // 
            resources.ApplyResources(this.loadPackToolStripMenuItem, "loadPackToolStripMenuItem");
            this.loadPackToolStripMenuItem.Name = "loadPackToolStripMenuItem";
            this.loadPackToolStripMenuItem.Click += new System.EventHandler(this.loadPackToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            resources.ApplyResources(this.updateToolStripMenuItem, "updateToolStripMenuItem");
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // importFileCRPToolStripMenuItem
            // 
            this.importFileCRPToolStripMenuItem.Name = "importFileCRPToolStripMenuItem";
            resources.ApplyResources(this.importFileCRPToolStripMenuItem, "importFileCRPToolStripMenuItem");
            this.importFileCRPToolStripMenuItem.Click += new System.EventHandler(this.importFileCRPToolStripMenuItem_Click);
            // 
            // updateFilePRTToolStripMenuItem
            // 
            this.updateFilePRTToolStripMenuItem.Name = "updateFilePRTToolStripMenuItem";
            resources.ApplyResources(this.updateFilePRTToolStripMenuItem, "updateFilePRTToolStripMenuItem");
            this.updateFilePRTToolStripMenuItem.Click += new System.EventHandler(this.updateFilePRTToolStripMenuItem_Click);
            // 
            // riabilitaFinestreObsoleteToolStripMenuItem
            // 
            this.riabilitaFinestreObsoleteToolStripMenuItem.Name = "riabilitaFinestreObsoleteToolStripMenuItem";
            resources.ApplyResources(this.riabilitaFinestreObsoleteToolStripMenuItem, "riabilitaFinestreObsoleteToolStripMenuItem");
            this.riabilitaFinestreObsoleteToolStripMenuItem.Click += new System.EventHandler(this.riabilitaFinestreObsoleteToolStripMenuItem_Click);
            // 
            // manualsToolStripMenuItem
            // 
            this.manualsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.softwareManualToolStripMenuItem,
            this.protocolManualsToolStripMenuItem});
            this.manualsToolStripMenuItem.Name = "manualsToolStripMenuItem";
            resources.ApplyResources(this.manualsToolStripMenuItem, "manualsToolStripMenuItem");
            // 
            // softwareManualToolStripMenuItem
            // 
            this.softwareManualToolStripMenuItem.Name = "softwareManualToolStripMenuItem";
            resources.ApplyResources(this.softwareManualToolStripMenuItem, "softwareManualToolStripMenuItem");
            this.softwareManualToolStripMenuItem.Click += new System.EventHandler(this.softwareManualToolStripMenuItem_Click);
            // 
            // protocolManualsToolStripMenuItem
            // 
            this.protocolManualsToolStripMenuItem.Name = "protocolManualsToolStripMenuItem";
            resources.ApplyResources(this.protocolManualsToolStripMenuItem, "protocolManualsToolStripMenuItem");
            this.protocolManualsToolStripMenuItem.Click += new System.EventHandler(this.protocolManualsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.rSSToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // rSSToolStripMenuItem
            // 
            this.rSSToolStripMenuItem.Name = "rSSToolStripMenuItem";
            resources.ApplyResources(this.rSSToolStripMenuItem, "rSSToolStripMenuItem");
            this.rSSToolStripMenuItem.Click += new System.EventHandler(this.rSSToolStripMenuItem_Click);
            // 
            // ofdABL
            // 
            this.ofdABL.FileName = "*.abl";
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TextChanged += new System.EventHandler(this.lblInfo_TextChanged);
            // 
            // tmrDsOpt
            // 
            this.tmrDsOpt.Tick += new System.EventHandler(this.tmrDsOpt_Tick);
            // 
            // skinEngine1
            // 
            this.skinEngine1.__DrawButtonFocusRectangle = true;
            this.skinEngine1.DisabledButtonTextColor = System.Drawing.Color.Gray;
            this.skinEngine1.DisabledMenuFontColor = System.Drawing.SystemColors.GrayText;
            this.skinEngine1.InactiveCaptionColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.skinEngine1.SerialNumber = "YOUR_IRISSKIN_SERIAL_NUMBER";
            this.skinEngine1.SkinFile = "MyGeniusClient\\RES\\welnovan-black.ssk";
            this.skinEngine1.SkinStreamMain = ((System.IO.Stream)(resources.GetObject("skinEngine1.SkinStreamMain")));
            // 
            // ofdPACK
            // 
            this.ofdPACK.FileName = "*Pack.cab";
            // 
            // lblVer
            // 
            resources.ApplyResources(this.lblVer, "lblVer");
            this.lblVer.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblVer.Name = "lblVer";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // gbRSSPreview
            // 
            this.gbRSSPreview.Controls.Add(this.lblTitleRSS);
            this.gbRSSPreview.Controls.Add(this.pbRSSNew);
            this.gbRSSPreview.Controls.Add(this.lblText);
            this.gbRSSPreview.Controls.Add(this.lblTitle);
            this.gbRSSPreview.Controls.Add(this.btnNext);
            this.gbRSSPreview.Controls.Add(this.btnPrev);
            resources.ApplyResources(this.gbRSSPreview, "gbRSSPreview");
            this.gbRSSPreview.Name = "gbRSSPreview";
            this.gbRSSPreview.TabStop = false;
            // 
            // lblTitleRSS
            // 
            resources.ApplyResources(this.lblTitleRSS, "lblTitleRSS");
            this.lblTitleRSS.Name = "lblTitleRSS";
            // 
            // pbRSSNew
            // 
            this.pbRSSNew.Image = global::MyGeniusClient.Properties.Resources.new_icon;
            resources.ApplyResources(this.pbRSSNew, "pbRSSNew");
            this.pbRSSNew.Name = "pbRSSNew";
            this.pbRSSNew.TabStop = false;
            this.pbRSSNew.Click += new System.EventHandler(this.pbRSSNew_Click);
            // 
            // lblText
            // 
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.Name = "lblText";
            this.lblText.Click += new System.EventHandler(this.lblText_Click);
            this.lblText.MouseEnter += new System.EventHandler(this.lblText_MouseEnter);
            this.lblText.MouseLeave += new System.EventHandler(this.lblText_MouseLeave);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            this.lblTitle.MouseEnter += new System.EventHandler(this.lblTitle_MouseEnter);
            this.lblTitle.MouseLeave += new System.EventHandler(this.lblTitle_MouseLeave);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // bwFeedRSS
            // 
            this.bwFeedRSS.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFeedRSS_DoWork);
            this.bwFeedRSS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFeedRSS_RunWorkerCompleted);
            // 
            // pbRSSWait
            // 
            this.pbRSSWait.Image = global::MyGeniusClient.Properties.Resources.loader1;
            resources.ApplyResources(this.pbRSSWait, "pbRSSWait");
            this.pbRSSWait.Name = "pbRSSWait";
            this.pbRSSWait.TabStop = false;
            // 
            // btnInfo
            // 
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnRss
            // 
            this.btnRss.Image = global::MyGeniusClient.Properties.Resources.RSS_16;
            resources.ApplyResources(this.btnRss, "btnRss");
            this.btnRss.Name = "btnRss";
            this.btnRss.UseVisualStyleBackColor = true;
            this.btnRss.Click += new System.EventHandler(this.btnRss_Click);
            // 
            // provaToolStripMenuItem
            // 
            this.provaToolStripMenuItem.Name = "provaToolStripMenuItem";
            resources.ApplyResources(this.provaToolStripMenuItem, "provaToolStripMenuItem");
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRss);
            this.Controls.Add(this.pbRSSWait);
            this.Controls.Add(this.gbRSSPreview);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.lblUplDescription);
            this.Controls.Add(this.lblDownDescription);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.mnuMenu);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMenu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMenu.ResumeLayout(false);
            this.mnuMenu.PerformLayout();
            this.gbRSSPreview.ResumeLayout(false);
            this.gbRSSPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSWait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Timer tmrEventi;
        private System.Windows.Forms.Label lblDownDescription;
        private System.Windows.Forms.Label lblUplDescription;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.OpenFileDialog ofdUpdate;
        private System.Windows.Forms.MenuStrip mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog ofdABL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.Timer tmrDsOpt;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem selectLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getLogFilesToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog ofdPACK;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadPackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateFilePRTToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem importFileCRPToolStripMenuItem;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem importABLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brandChangeRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem riabilitaFinestreObsoleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rSSToolStripMenuItem;
        private System.Windows.Forms.Button btnRss;
        private System.Windows.Forms.GroupBox gbRSSPreview;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.PictureBox pbRSSNew;
        private System.ComponentModel.BackgroundWorker bwFeedRSS;
        private System.Windows.Forms.PictureBox pbRSSWait;
        private System.Windows.Forms.ToolStripMenuItem disableRSSPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label lblTitleRSS;
        private System.Windows.Forms.ToolStripMenuItem softwareManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem provaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protocolManualsToolStripMenuItem;
    }
}
