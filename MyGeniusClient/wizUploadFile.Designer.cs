namespace MyGeniusClient
{
    partial class wizUploadFile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wizUploadFile));
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.panelStep2 = new System.Windows.Forms.Panel();
            this.lblUIStep2Info = new System.Windows.Forms.Label();
            this.btnUIStep2OpenFile = new System.Windows.Forms.Button();
            this.txtUIStep2File = new System.Windows.Forms.TextBox();
            this.lblUIStep2 = new System.Windows.Forms.Label();
            this.panelStep3 = new System.Windows.Forms.Panel();
            this.lblUIStep3Actio = new System.Windows.Forms.Label();
            this.lblUIStep3Dsc = new System.Windows.Forms.Label();
            this.ofdUIStep2_File = new System.Windows.Forms.OpenFileDialog();
            this.panelUI.SuspendLayout();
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
            this.panelUI.Controls.SetChildIndex(this.panelFinish, 0);
            this.panelUI.Controls.SetChildIndex(this.panelStep2, 0);
            this.panelUI.Controls.SetChildIndex(this.panelStep1, 0);
            this.panelUI.Controls.SetChildIndex(this.panelStep3, 0);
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
            this.panelStep2.Controls.Add(this.lblUIStep2Info);
            this.panelStep2.Controls.Add(this.btnUIStep2OpenFile);
            this.panelStep2.Controls.Add(this.txtUIStep2File);
            this.panelStep2.Controls.Add(this.lblUIStep2);
            resources.ApplyResources(this.panelStep2, "panelStep2");
            this.panelStep2.Name = "panelStep2";
            // 
            // lblUIStep2Info
            // 
            resources.ApplyResources(this.lblUIStep2Info, "lblUIStep2Info");
            this.lblUIStep2Info.Name = "lblUIStep2Info";
            // 
            // btnUIStep2OpenFile
            // 
            resources.ApplyResources(this.btnUIStep2OpenFile, "btnUIStep2OpenFile");
            this.btnUIStep2OpenFile.Name = "btnUIStep2OpenFile";
            this.btnUIStep2OpenFile.UseVisualStyleBackColor = true;
            this.btnUIStep2OpenFile.Click += new System.EventHandler(this.btnUIStep2OpenFile_Click);
            // 
            // txtUIStep2File
            // 
            resources.ApplyResources(this.txtUIStep2File, "txtUIStep2File");
            this.txtUIStep2File.Name = "txtUIStep2File";
            this.txtUIStep2File.ReadOnly = true;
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
            // ofdUIStep2_File
            // 
            resources.ApplyResources(this.ofdUIStep2_File, "ofdUIStep2_File");
            // 
            // wizUploadFile
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "wizUploadFile";
            this.Load += new System.EventHandler(this.wizUploadFile_Load);
            this.panelUI.ResumeLayout(false);
            this.panelStep1.ResumeLayout(false);
            this.panelStep2.ResumeLayout(false);
            this.panelStep2.PerformLayout();
            this.panelStep3.ResumeLayout(false);
            this.panelStep3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelStep1;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Panel panelStep2;
        private System.Windows.Forms.Label lblUIStep2Info;
        private System.Windows.Forms.Button btnUIStep2OpenFile;
        private System.Windows.Forms.TextBox txtUIStep2File;
        private System.Windows.Forms.Label lblUIStep2;
        private System.Windows.Forms.Panel panelStep3;
        private System.Windows.Forms.Label lblUIStep3Actio;
        private System.Windows.Forms.Label lblUIStep3Dsc;
        private System.Windows.Forms.OpenFileDialog ofdUIStep2_File;
    }
}
