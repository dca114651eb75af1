namespace MyGeniusClient
{
    partial class RSS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RSS));
            this.lvFeed = new System.Windows.Forms.ListView();
            this.colData = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colTitolo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.txtTesto = new System.Windows.Forms.TextBox();
            this.flpFoto = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvFeed
            // 
            this.lvFeed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colData,
            this.colTitolo});
            this.lvFeed.FullRowSelect = true;
            this.lvFeed.HideSelection = false;
            resources.ApplyResources(this.lvFeed, "lvFeed");
            this.lvFeed.MultiSelect = false;
            this.lvFeed.Name = "lvFeed";
            this.lvFeed.UseCompatibleStateImageBehavior = false;
            this.lvFeed.View = System.Windows.Forms.View.Details;
            this.lvFeed.SelectedIndexChanged += new System.EventHandler(this.lvFeed_SelectedIndexChanged);
            // 
            // colData
            // 
            resources.ApplyResources(this.colData, "colData");
            // 
            // colTitolo
            // 
            resources.ApplyResources(this.colTitolo, "colTitolo");
            // 
            // lblTitolo
            // 
            resources.ApplyResources(this.lblTitolo, "lblTitolo");
            this.lblTitolo.Name = "lblTitolo";
            // 
            // lblData
            // 
            resources.ApplyResources(this.lblData, "lblData");
            this.lblData.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblData.Name = "lblData";
            // 
            // txtTesto
            // 
            this.txtTesto.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtTesto, "txtTesto");
            this.txtTesto.Name = "txtTesto";
            this.txtTesto.ReadOnly = true;
            // 
            // flpFoto
            // 
            resources.ApplyResources(this.flpFoto, "flpFoto");
            this.flpFoto.Name = "flpFoto";
            // 
            // btnChiudi
            // 
            this.btnChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnChiudi, "btnChiudi");
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            // 
            // RSS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnChiudi;
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.flpFoto);
            this.Controls.Add(this.txtTesto);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.lvFeed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RSS";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RSS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvFeed;
        private System.Windows.Forms.ColumnHeader colData;
        private System.Windows.Forms.ColumnHeader colTitolo;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtTesto;
        private System.Windows.Forms.FlowLayoutPanel flpFoto;
        private System.Windows.Forms.Button btnChiudi;
    }
}
