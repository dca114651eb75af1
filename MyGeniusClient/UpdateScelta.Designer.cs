namespace MyGeniusClient
{
    partial class UpdateScelta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateScelta));
            this.lblScelta = new System.Windows.Forms.Label();
            this.chkDevice = new System.Windows.Forms.CheckBox();
            this.chkSoftware = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblScelta
            // 
            resources.ApplyResources(this.lblScelta, "lblScelta");
            this.lblScelta.Name = "lblScelta";
            // 
            // chkDevice
            // 
            resources.ApplyResources(this.chkDevice, "chkDevice");
            this.chkDevice.Name = "chkDevice";
            this.chkDevice.UseVisualStyleBackColor = true;
            // 
            // chkSoftware
            // 
            resources.ApplyResources(this.chkSoftware, "chkSoftware");
            this.chkSoftware.Name = "chkSoftware";
            this.chkSoftware.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            // 
            // UpdateScelta
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnulla;
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSoftware);
            this.Controls.Add(this.chkDevice);
            this.Controls.Add(this.lblScelta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateScelta";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblScelta;
        public System.Windows.Forms.CheckBox chkDevice;
        public System.Windows.Forms.CheckBox chkSoftware;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnulla;
    }
}
