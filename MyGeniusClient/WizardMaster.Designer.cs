namespace MyGeniusClient
{
    partial class WizardMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardMaster));
            this.panelNavBar = new System.Windows.Forms.Panel();
            this.flowSteps = new System.Windows.Forms.FlowLayoutPanel();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.panelUI = new System.Windows.Forms.Panel();
            this.panelFinish = new System.Windows.Forms.Panel();
            this.lblFinish = new System.Windows.Forms.Label();
            this.timerEventi = new System.Windows.Forms.Timer(this.components);
            this.panelNavBar.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panelCommand.SuspendLayout();
            this.panelUI.SuspendLayout();
            this.panelFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavBar
            // 
            this.panelNavBar.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelNavBar.Controls.Add(this.flowSteps);
            resources.ApplyResources(this.panelNavBar, "panelNavBar");
            this.panelNavBar.Name = "panelNavBar";
            // 
            // flowSteps
            // 
            resources.ApplyResources(this.flowSteps, "flowSteps");
            this.flowSteps.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowSteps.Name = "flowSteps";
            this.flowSteps.WrapContents = false;
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.SystemColors.Window;
            this.panelInfo.Controls.Add(this.lblDescription);
            this.panelInfo.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.panelInfo, "panelInfo");
            this.panelInfo.Name = "panelInfo";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // panelCommand
            // 
            this.panelCommand.Controls.Add(this.btnCancel);
            this.panelCommand.Controls.Add(this.btnConfirm);
            this.panelCommand.Controls.Add(this.btnNext);
            this.panelCommand.Controls.Add(this.btnPrevious);
            resources.ApplyResources(this.panelCommand, "panelCommand");
            this.panelCommand.Name = "panelCommand";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // panelUI
            // 
            this.panelUI.Controls.Add(this.panelFinish);
            resources.ApplyResources(this.panelUI, "panelUI");
            this.panelUI.Name = "panelUI";
            // 
            // panelFinish
            // 
            this.panelFinish.Controls.Add(this.lblFinish);
            resources.ApplyResources(this.panelFinish, "panelFinish");
            this.panelFinish.Name = "panelFinish";
            // 
            // lblFinish
            // 
            resources.ApplyResources(this.lblFinish, "lblFinish");
            this.lblFinish.Name = "lblFinish";
            // 
            // timerEventi
            // 
            this.timerEventi.Tick += new System.EventHandler(this.timerEventi_Tick);
            // 
            // WizardMaster
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelUI);
            this.Controls.Add(this.panelCommand);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.panelNavBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardMaster";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.WizardMaster_Load);
            this.panelNavBar.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelCommand.ResumeLayout(false);
            this.panelUI.ResumeLayout(false);
            this.panelFinish.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panelNavBar;
        protected System.Windows.Forms.FlowLayoutPanel flowSteps;
        protected System.Windows.Forms.Panel panelInfo;
        protected System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.Panel panelCommand;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnConfirm;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Button btnPrevious;
        protected System.Windows.Forms.Panel panelUI;
        protected System.Windows.Forms.Panel panelFinish;
        protected System.Windows.Forms.Label lblFinish;
        protected System.Windows.Forms.Timer timerEventi;
    }
}
