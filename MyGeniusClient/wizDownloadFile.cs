/*
 * Runs a three-step wizard that downloads a file from a connected MyGenius device into a folder
 * the user picks. Step 1 waits for the device, step 2 picks the destination folder and step 3 asks
 * for confirmation; NextStep and PreviousStep move between the InitStep methods, which set
 * m_iActualStep, the buttons and the visible panel. A timer set to milliSecondi calls
 * ControlloEventi, which uses ProcEStato.isPlugged to pick GeniusPlugged or GeniusUnPlugged. Those
 * two share the PlugOnScreen flag, so each plug or unplug changes the screen only once. Confirm
 * saves the destination to the settings, reads the file through ProcEStato and records the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MyGeniusClient.Properties;

namespace MyGeniusClient
{
    public  class wizDownloadFile : WizardMaster 
    {
        /// <summary>
        /// Holds the three step labels built in InitNavBar and passed to the base wizard.
        /// </summary>
        private NavBarLabel StepDescription =  new NavBarLabel();
        /// <summary>
        /// Shared device object, used for plug checks, the file read, error details and the status
        /// write.
        /// </summary>
        private wcProcedure ProcEStato;
        /// <summary>
        /// True once the connected state has been shown on step 1. GeniusPlugged acts only while it
        /// is false and GeniusUnPlugged acts only while it is true, so repeated timer ticks don't
        /// redo the same change.
        /// </summary>
        private bool PlugOnScreen;
        /// <summary>
        /// Polling period for timerEventi, in milliseconds (500 ms means two device checks per
        /// second).
        /// </summary>
        private int milliSecondi = 500;
        
        public wizDownloadFile(ref wcProcedure proc)
        {
            InitializeComponent();
            // Keeps the caller's device object for all later calls.
            ProcEStato = proc ;
        }

        /// <summary>
        /// Sets up the window on load, shows step 1 and starts polling. When NameProgram is
        /// non-empty and differs from "MyGenius", each "MyGenius" in a text is replaced, so with
        /// NameProgram "Tool" the title reads "Download file from Tool"; the same check recurs
        /// throughout.
        /// </summary>
        private void wizDownloadFile_Load(object sender, EventArgs e)
        {
            this.Text = MultiLang.ml.ml_string(308, "Download file from MyGenius");
            InitStep_1();
            timerEventi.Interval = milliSecondi;
            timerEventi.Enabled = true;
            btnNext.Focus();
            if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
            {
                this.Text =  this.Text.Replace("MyGenius", Settings.Default.NameProgram);
            }

            //Icone
            string sPathAppData = Settings.Default.AppData;
            // The icon file is looked for first under AppData, then in the current directory. The
            // setting is appended directly to each folder path, so it must carry its own path
            // separator.
            string sCurrentPath = Directory.GetCurrentDirectory();
            if (File.Exists(sPathAppData + Settings.Default.Icon))
            {
                //Se esiste il file nella cartella AppData usa quella icona
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(sPathAppData + Settings.Default.Icon);
            }
            else if (File.Exists(sCurrentPath + Settings.Default.Icon))
            {
                //Se esiste il file nella cartella corrente usa quella icona
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(sCurrentPath + Settings.Default.Icon);
            }
            // Shows "Rev. " followed by the executing assembly's four-part version.
            lblFileVersion.Text = "Rev. "+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }       


        /// <summary>
        /// Builds the three step captions; the third addLabel argument is true only for the first
        /// step, which is the one shown first.
        /// </summary>
        public override void InitNavBar(NavBarLabel Labels)
        {
            string mystr = MultiLang.ml.ml_string(309, "Connect your MyGenius");
            if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
            {
                mystr = mystr.Replace("MyGenius", Settings.Default.NameProgram);
            }
            StepDescription.addLabel("lblStep1", mystr, true);
            StepDescription.addLabel("lblStep2", MultiLang.ml.ml_string(311, "Select destination folder"));
            StepDescription.addLabel("lblStep3", MultiLang.ml.ml_string(312, "Confirm action"));
            base.InitNavBar(StepDescription);
        }

        public override void InitInfoBar()
        {
            base.InitInfoBar();
            lblTitle.Text = MultiLang.ml.ml_string(313, "MyGenius Download");
            lblDescription.Text = MultiLang.ml.ml_string(316, "Download original file from MyGenius");
            if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
            {
                lblTitle.Text = lblTitle.Text.Replace("MyGenius", Settings.Default.NameProgram);
                lblDescription.Text = lblDescription.Text.Replace("MyGenius", Settings.Default.NameProgram);
            }
        }

        /// <summary>
        /// At start there is nothing to confirm and no earlier step, so both buttons are disabled.
        /// </summary>
        public override void InitCommandBar()
        {
            base.InitCommandBar();
            btnConfirm.Enabled = false;
            btnPrevious.Enabled = false;
        }

        /// <summary>
        /// Previous does nothing on step 1; otherwise it goes back one step.
        /// </summary>
        public override void PreviousStep()
        {
            switch (m_iActualStep)
            {
                case 1:
                    break;
                case 2:
                    InitStep_1();
                    break;
                case 3:
                    InitStep_2();
                    break;
            }
        }

        /// <summary>
        /// Next does nothing on step 3, where the Confirm button takes over.
        /// </summary>
        public override void NextStep()
        {
            switch (m_iActualStep)
            {
                case 1:
                    InitStep_2();
                    break;
                case 2:
                    InitStep_3();
                    break;
                case 3:
                    break;
            }
        }

        /// <summary>
        /// Step 1 resets m_iActualStep and PlugOnScreen before the plug check. That order matters,
        /// because GeniusPlugged enables Next only when the step is 1 and PlugOnScreen is false.
        /// The font lines expect flowSteps to hold at least three controls, one bolded per step.
        /// </summary>
        private void InitStep_1()
        {
            m_iActualStep = 1;
            lblStep1.Text = MultiLang.ml.ml_string(315, "No MyGenius device detected.\r\nConnect your MyGenius through the USB port on your computer.\r\n\r\nWaiting for connection ...");
            if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
            {
                lblStep1.Text = lblStep1.Text.Replace("MyGenius", Settings.Default.NameProgram);
            }
            PlugOnScreen = false;
            btnConfirm.Enabled = false;
            if (ProcEStato.isPlugged())
            {
                //Genius già collegato a titolo di cortesia avvio il successivo
                GeniusPlugged();
            }
            else
            {
                // Next stays disabled until a later timer tick finds the device.
                btnNext.Enabled = false;
            }
            btnCancel.Enabled = true;
            btnPrevious.Enabled = false;
            btnNext.Visible = true;
            btnConfirm.Visible = false;
            panelStep1.Dock = DockStyle.Fill;
            panelStep1.BringToFront();
            panelStep2.Dock = DockStyle.None;
            panelStep3.Dock = DockStyle.None;
            flowSteps.Controls[0].Font = new Font(flowSteps.Controls[0].Font, FontStyle.Bold);
            flowSteps.Controls[1].Font = new Font(flowSteps.Controls[1].Font, FontStyle.Regular);
            flowSteps.Controls[2].Font = new Font(flowSteps.Controls[2].Font, FontStyle.Regular);
            btnNext.Focus();
        }
        private void InitStep_2()
        {
            m_iActualStep = 2;
            btnConfirm.Enabled = false;
            btnNext.Enabled = true;
            btnNext.Visible = true;
            btnConfirm.Visible = false;
            // Enter now triggers Next.
            AcceptButton = btnNext;
            btnCancel.Enabled = true;
            btnPrevious.Enabled = true;
            panelStep1.Dock = DockStyle.None;
            panelStep2.Dock = DockStyle.Fill;
            panelStep2.BringToFront();
            panelStep3.Dock = DockStyle.None;
            flowSteps.Controls[0].Font = new Font(flowSteps.Controls[0].Font, FontStyle.Regular);
            flowSteps.Controls[1].Font = new Font(flowSteps.Controls[1].Font, FontStyle.Bold);
            flowSteps.Controls[2].Font = new Font(flowSteps.Controls[2].Font, FontStyle.Regular);

            // The folder is filled only when the box is empty, so going back from step 3 keeps the
            // user's choice.
            if(txtUIStep2DstFolder.Text == "")
            {
                string sFilePath = MyGeniusClient.Properties.Settings.Default.DownloadDestinationFile;            
                // The setting stores a full file path, so its directory is checked. If it is still
                // empty or its folder no longer exists, the user's Documents folder is used instead.
                if (sFilePath != "" && Directory.Exists(Path.GetDirectoryName(sFilePath)))
                {
                    txtUIStep2DstFolder.Text = Path.GetDirectoryName(MyGeniusClient.Properties.Settings.Default.DownloadDestinationFile) ;
                }
                else
                {
                    txtUIStep2DstFolder.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
            }
           // Keeps the dialog in line with the box, so the dialog opens there and step 3 can read
           // the folder from SelectedPath.
           fbdUIStep2_dstDir.SelectedPath = txtUIStep2DstFolder.Text;
        }

        private void InitStep_3()
        {
            m_iActualStep = 3;
            btnConfirm.Enabled = true;
            btnNext.Enabled = false;
            btnNext.Visible = false;
            btnConfirm.Visible = true;
            btnCancel.Enabled = true;
            btnPrevious.Enabled = true;
            // On the last step Enter triggers Confirm instead of Next.
            AcceptButton = btnConfirm;
            panelStep1.Dock = DockStyle.None;
            panelStep2.Dock = DockStyle.None;
            panelStep3.Dock = DockStyle.Fill;
            panelStep3.BringToFront();
            flowSteps.Controls[0].Font = new Font(flowSteps.Controls[0].Font, FontStyle.Regular);
            flowSteps.Controls[1].Font = new Font(flowSteps.Controls[1].Font, FontStyle.Regular);
            flowSteps.Controls[2].Font = new Font(flowSteps.Controls[2].Font, FontStyle.Bold);

            String myGeniusName = MultiLang.ml.ml_string(314, "MyGenius");
            String srcFile = "MYGFile.FPF";
            if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
            {
                myGeniusName = myGeniusName.Replace("MyGenius", Settings.Default.NameProgram);
            }
            // The question is joined from separately localized pieces around the device name, file
            // name and chosen folder.
            lblUIStep3Actio.Text = MultiLang.ml.ml_string(320, "Download from device ") + myGeniusName + MultiLang.ml.ml_string(319, " the file ") + srcFile + MultiLang.ml.ml_string(318, "\r\nand save it to ") + fbdUIStep2_dstDir.SelectedPath +MultiLang.ml.ml_string(317, " ?");
        }


        /// <summary>
        /// Cancelling the dialog leaves the folder unchanged. The box is read-only, so this dialog
        /// and the step 2 defaults are the only ways it is set.
        /// </summary>
        private void btnUIStep2OpenFolder_Click(object sender, EventArgs e)
        {
                if (fbdUIStep2_dstDir.ShowDialog() == DialogResult.OK)
                {
                    txtUIStep2DstFolder.Text = fbdUIStep2_dstDir.SelectedPath;
                }  
        }

        /// <summary>
        /// Downloads to the chosen folder. For example, the Documents folder gives
        /// Documents\MYGFile.fpf, which is saved as DownloadDestinationFile before the read, so the
        /// next run's step 2 starts in that folder.
        /// </summary>
        public override void Confirm()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {                
                 string srcFile = "MYGFile.ORI";
                 string dstFile = Path.Combine(txtUIStep2DstFolder.Text, "MYGFile.fpf");  
                 MyGeniusClient.Properties.Settings.Default.DownloadDestinationFile = dstFile;
                 MyGeniusClient.Properties.Settings.Default.Save();                              
                 //Disattiva il timer di controllo
                 timerEventi.Enabled = false;
                 // readFromGenius gets the destination path first and the device file name second.
                 // On failure the result is stored as false, the error is shown, and polling
                 // resumes with the wizard still on step 3.
                 if (ProcEStato.readFromGenius(dstFile, srcFile) == false)
                 {
                     MyGeniusClient.Properties.Settings.Default.bDownloadFileResult = false;
                     MyGeniusClient.Properties.Settings.Default.Save();
                     Error err = ProcEStato.getLastError();
                     Visualizza(err);
                     timerEventi.Enabled = true;
                }
                else
                {
                    MyGeniusClient.Properties.Settings.Default.bDownloadFileResult = true;
                    MyGeniusClient.Properties.Settings.Default.Save();
                    timerEventi.Enabled = false;
                    // base.Confirm runs only after a successful read and before the status write;
                    // a failed status write is shown but does not undo the download.
                    base.Confirm();
                    //Scrivo lo stato nel file di stato
                    // Only a completed download marks the status as downloaded.
                    if (ProcEStato.SetMyGeniusStatus(StatiScambioFile.ORISCARICATO) == false)
                    {
                        Error err = ProcEStato.getLastError();
                        MessageBox.Show(err.Message, err.Caption, MessageBoxButtons.OK, err.Icon);
                    }                
                }
            }
            catch (Exception error_info)
            {
                MessageBox.Show(MultiLang.ml.ml_string(321, "Unable to complete operation:\n") + error_info.Message, MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // As on a failed read, the wizard stays on step 3 and polling resumes.
                timerEventi.Enabled = true;
            }
            finally
            {
                // Runs on every path, so the wait cursor never stays after an error.
                Cursor.Current = Cursors.Default;
            }         
        }

        /// <summary>
        /// Polling is paused during the check because GeniusUnPlugged can open a modal box. A box's
        /// message loop would keep timer ticks coming and re-enter this method, so the timer is
        /// turned back on only afterwards.
        /// </summary>
        public override void ControlloEventi()
        {
            base.ControlloEventi();
            //Disattiva il timer di controllo
            timerEventi.Enabled = false;
            if (ProcEStato.isPlugged())
            {
                GeniusPlugged();
            }
            else
            {
                GeniusUnPlugged();
            }
            timerEventi.Enabled = true;
        }

        /// <summary>
        /// Acts only if the connection had been shown. On step 1 it skips the message and just
        /// returns to the waiting screen; on steps 2 and 3 it tells the user first.
        /// </summary>
        private void GeniusUnPlugged()
        {
            try
            {
                if (PlugOnScreen)
                {
                    PlugOnScreen = false;
                    if (m_iActualStep != 1)
                    {
                        string mystr = MultiLang.ml.ml_string(323, "MyGenius device unplugged.\nPlease plug your MyGenius device.");
                        if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
                        {
                            mystr = mystr.Replace("MyGenius", Settings.Default.NameProgram);
                        }
                        MessageBox.Show(mystr, MultiLang.ml.ml_string(209, "Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The device is checked again after the modal box closes. If it was
                    // reconnected in the meantime, the current step is kept and the device counts
                    // as on screen again, so a later unplug is handled.
                    if (!ProcEStato.isPlugged())
                    {
                        InitStep_1();
                    }
                    else
                    {
                        PlugOnScreen = true;
                    }
                }
            }
            catch (Exception error_info)
            {
                MessageBox.Show(MultiLang.ml.ml_string(321, "Unable to complete operation:\n") + error_info.Message, MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only step 1 reacts to a connection, and only the first time after PlugOnScreen was
        /// cleared; on later steps a connected device changes nothing.
        /// </summary>
        private void GeniusPlugged()
        {
            try
            {
                if (m_iActualStep == 1 && !PlugOnScreen)
                {
                    btnNext.Enabled = true;
                    lblStep1.Text = MultiLang.ml.ml_string(322, "MyGenius device connected. \nNow you can continue with the wizard");
                    if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
                    {
                        lblStep1.Text = lblStep1.Text.Replace("MyGenius", Settings.Default.NameProgram);
                    }
                    btnNext.Focus();
                    PlugOnScreen = true;
                }
            }
            catch (Exception error_info)
            {
                MessageBox.Show(MultiLang.ml.ml_string(321, "Unable to complete operation:\n") + error_info.Message, MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Disposes the designer container when there is one, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the step panels and their controls from the form's resources. Each
        /// SetChildIndex(…, 0) call moves a control to the front, so the last one called ends
        /// frontmost; at run time the InitStep methods bring the current panel forward.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wizDownloadFile));
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.panelStep2 = new System.Windows.Forms.Panel();
            this.btnUIStep2OpenFolder = new System.Windows.Forms.Button();
            this.txtUIStep2DstFolder = new System.Windows.Forms.TextBox();
            this.lblUIStep2 = new System.Windows.Forms.Label();
            this.fbdUIStep2_dstDir = new System.Windows.Forms.FolderBrowserDialog();
            this.panelStep3 = new System.Windows.Forms.Panel();
            this.lblUIStep3Actio = new System.Windows.Forms.Label();
            this.lblUIStep3Dsc = new System.Windows.Forms.Label();
            this.lblFileVersion = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelUI.SuspendLayout();
            this.panelCommand.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panelStep1.SuspendLayout();
            this.panelStep2.SuspendLayout();
            this.panelStep3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUI
            // 
            this.panelUI.Controls.Add(this.panelStep3);
            this.panelUI.Controls.Add(this.panelStep1);
            this.panelUI.Controls.Add(this.panelStep2);
            resources.ApplyResources(this.panelUI, "panelUI");
            this.panelUI.Controls.SetChildIndex(this.panelFinish, 0);
            this.panelUI.Controls.SetChildIndex(this.panelStep2, 0);
            this.panelUI.Controls.SetChildIndex(this.panelStep1, 0);
            this.panelUI.Controls.SetChildIndex(this.panelStep3, 0);
            // 
            // panelInfo
            // 
            resources.ApplyResources(this.panelInfo, "panelInfo");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // panelFinish
            // 
            resources.ApplyResources(this.panelFinish, "panelFinish");
            // 
            // panelStep1
            // 
            this.panelStep1.Controls.Add(this.lblStep1);
            resources.ApplyResources(this.panelStep1, "panelStep1");
            this.panelStep1.Name = "panelStep1";
            // 
            // lblStep1
            // 
            resources.ApplyResources(this.lblStep1, "lblStep1");
            this.lblStep1.Name = "lblStep1";
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.btnUIStep2OpenFolder);
            this.panelStep2.Controls.Add(this.txtUIStep2DstFolder);
            this.panelStep2.Controls.Add(this.lblUIStep2);
            resources.ApplyResources(this.panelStep2, "panelStep2");
            this.panelStep2.Name = "panelStep2";
            // 
            // btnUIStep2OpenFolder
            // 
            resources.ApplyResources(this.btnUIStep2OpenFolder, "btnUIStep2OpenFolder");
            this.btnUIStep2OpenFolder.Name = "btnUIStep2OpenFolder";
            this.btnUIStep2OpenFolder.UseVisualStyleBackColor = true;
            this.btnUIStep2OpenFolder.Click += new System.EventHandler(this.btnUIStep2OpenFolder_Click);
            // 
            // txtUIStep2DstFolder
            // 
            resources.ApplyResources(this.txtUIStep2DstFolder, "txtUIStep2DstFolder");
            this.txtUIStep2DstFolder.Name = "txtUIStep2DstFolder";
            this.txtUIStep2DstFolder.ReadOnly = true;
            // 
            // lblUIStep2
            // 
            resources.ApplyResources(this.lblUIStep2, "lblUIStep2");
            this.lblUIStep2.Name = "lblUIStep2";
            // 
            // panelStep3
            // 
            this.panelStep3.Controls.Add(this.lblUIStep3Actio);
            this.panelStep3.Controls.Add(this.lblUIStep3Dsc);
            resources.ApplyResources(this.panelStep3, "panelStep3");
            this.panelStep3.Name = "panelStep3";
            // 
            // lblUIStep3Actio
            // 
            resources.ApplyResources(this.lblUIStep3Actio, "lblUIStep3Actio");
            this.lblUIStep3Actio.Name = "lblUIStep3Actio";
            // 
            // lblUIStep3Dsc
            // 
            resources.ApplyResources(this.lblUIStep3Dsc, "lblUIStep3Dsc");
            this.lblUIStep3Dsc.Name = "lblUIStep3Dsc";
            // 
            // lblFileVersion
            // 
            resources.ApplyResources(this.lblFileVersion, "lblFileVersion");
            this.lblFileVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFileVersion.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblFileVersion.Name = "lblFileVersion";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // wizDownloadFile
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblFileVersion);
            this.Controls.Add(this.groupBox1);
            this.Name = "wizDownloadFile";
            this.Load += new System.EventHandler(this.wizDownloadFile_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panelNavBar, 0);            
            this.Controls.SetChildIndex(this.panelInfo, 0);
            this.Controls.SetChildIndex(this.panelCommand, 0);
            this.Controls.SetChildIndex(this.panelUI, 0);
            this.Controls.SetChildIndex(this.lblFileVersion, 0);
            this.panelUI.ResumeLayout(false);
            this.panelCommand.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.panelStep1.ResumeLayout(false);
            this.panelStep2.ResumeLayout(false);
            this.panelStep2.PerformLayout();
            this.panelStep3.ResumeLayout(false);
            this.panelStep3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for that.
        /// </summary>
        private IContainer components;
        private Panel panelStep1;
        private Label lblStep1;
        private Panel panelStep2;
        private Button btnUIStep2OpenFolder;
        private TextBox txtUIStep2DstFolder;
        private Label lblUIStep2;
        private FolderBrowserDialog fbdUIStep2_dstDir;
        private Panel panelStep3;
        private Label lblUIStep3Actio;
        private Label lblUIStep3Dsc;
        private Label lblFileVersion;
        private GroupBox groupBox1;
    }
}
