namespace MyGeniusClient
{
    partial class frmEcuEwb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEcuEwb));
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblEvento = new System.Windows.Forms.Label();
            this.pbScambio = new System.Windows.Forms.ProgressBar();
            this.tmrStato = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            resources.ApplyResources(this.lblTitolo, "lblTitolo");
            this.lblTitolo.Name = "lblTitolo";
            // 
            // lblEvento
            // 
            resources.ApplyResources(this.lblEvento, "lblEvento");
            this.lblEvento.Name = "lblEvento";
            // 
            // pbScambio
            // 
            resources.ApplyResources(this.pbScambio, "pbScambio");
            this.pbScambio.Name = "pbScambio";
            this.pbScambio.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // tmrStato
            // 
            this.tmrStato.Interval = 500;
            this.tmrStato.Tick += new System.EventHandler(this.tmrStato_Tick);
            // 
            // frmEcuEwb
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pbScambio);
            this.Controls.Add(this.lblEvento);
            this.Controls.Add(this.lblTitolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEcuEwb";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmEcuEwb_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblEvento;
        private System.Windows.Forms.ProgressBar pbScambio;
        private System.Windows.Forms.Timer tmrStato;
    }
}
