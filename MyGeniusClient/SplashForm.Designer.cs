namespace MyGeniusClient
{
    partial class SplashForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.lblAttesa = new System.Windows.Forms.Label();
            this.pbAttesa = new System.Windows.Forms.PictureBox();
            this.tmrChiudi = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbAttesa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAttesa
            // 
            resources.ApplyResources(this.lblAttesa, "lblAttesa");
            this.lblAttesa.Name = "lblAttesa";
            // 
            // pbAttesa
            // 
            this.pbAttesa.Image = global::MyGeniusClient.Properties.Resources.loader1;
            resources.ApplyResources(this.pbAttesa, "pbAttesa");
            this.pbAttesa.Name = "pbAttesa";
            this.pbAttesa.TabStop = false;
            // 
            // tmrChiudi
            // 
            this.tmrChiudi.Enabled = true;
            this.tmrChiudi.Tick += new System.EventHandler(this.tmrChiudi_Tick);
            // 
            // SplashForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbAttesa);
            this.Controls.Add(this.lblAttesa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbAttesa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblAttesa;
        private System.Windows.Forms.PictureBox pbAttesa;
        private System.Windows.Forms.Timer tmrChiudi;
    }
}
