namespace MyGeniusClient
{
    partial class LogFiles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogFiles));
            this.lvLog = new System.Windows.Forms.ListView();
            this.colNome = new System.Windows.Forms.ColumnHeader();
            this.colDimensione = new System.Windows.Forms.ColumnHeader();
            this.colData = new System.Windows.Forms.ColumnHeader();
            this.colProtocollo = new System.Windows.Forms.ColumnHeader();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblEsito = new System.Windows.Forms.Label();
            this.fbdDestinazione = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lvLog
            // 
            resources.ApplyResources(this.lvLog, "lvLog");
            this.lvLog.CheckBoxes = true;
            this.lvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNome,
            this.colDimensione,
            this.colData,
            this.colProtocollo});
            this.lvLog.FullRowSelect = true;
            this.lvLog.Name = "lvLog";
            this.lvLog.UseCompatibleStateImageBehavior = false;
            this.lvLog.View = System.Windows.Forms.View.Details;
            this.lvLog.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvLog_ItemChecked);
            // 
            // colNome
            // 
            resources.ApplyResources(this.colNome, "colNome");
            // 
            // colDimensione
            // 
            resources.ApplyResources(this.colDimensione, "colDimensione");
            // 
            // colData
            // 
            resources.ApplyResources(this.colData, "colData");
            // 
            // colProtocollo
            // 
            resources.ApplyResources(this.colProtocollo, "colProtocollo");
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblEsito
            // 
            resources.ApplyResources(this.lblEsito, "lblEsito");
            this.lblEsito.Name = "lblEsito";
            // 
            // fbdDestinazione
            // 
            resources.ApplyResources(this.fbdDestinazione, "fbdDestinazione");
            // 
            // LogFiles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.lblEsito);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.lvLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogFiles";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LogFiles_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvLog;
        private System.Windows.Forms.ColumnHeader colNome;
        private System.Windows.Forms.ColumnHeader colDimensione;
        private System.Windows.Forms.ColumnHeader colData;
        private System.Windows.Forms.ColumnHeader colProtocollo;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblEsito;
        private System.Windows.Forms.FolderBrowserDialog fbdDestinazione;
    }
}
