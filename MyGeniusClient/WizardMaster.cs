using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Form base dei wizard: barra dei passi a sinistra, titolo e descrizione in alto, comandi in
    /// basso e pannello del passo al centro. Le classi derivate riscrivono i passi.
    /// </summary>
    public partial class WizardMaster : Form
    {
        /// <summary>
        /// Passo corrente, da 1
        /// </summary>
        protected int m_iActualStep = 1;

        public WizardMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Le Init* girano prima del Load della classe derivata, dopo i suoi InitializeComponent.
        /// </summary>
        private void WizardMaster_Load(object sender, EventArgs e)
        {
            InitNavBar(new NavBarLabel());
            InitInfoBar();
            InitCommandBar();
        }

        #region VIRTUAL
        /// <summary>
        /// Porta le label dei passi nella barra di navigazione
        /// </summary>
        public virtual void InitNavBar(NavBarLabel Labels)
        {
            flowSteps.Controls.Clear();
            while (Labels.Controls.Count > 0)
                flowSteps.Controls.Add(Labels.Controls[0]);
        }

        public virtual void InitInfoBar()
        {
            lblTitle.Text = Text;
            lblDescription.Text = "";
        }

        public virtual void InitCommandBar()
        {
            btnPrevious.Visible = true;
            btnNext.Visible = true;
            btnConfirm.Visible = false;
            btnCancel.Enabled = true;
        }

        public virtual void PreviousStep()
        {
        }

        public virtual void NextStep()
        {
        }

        /// <summary>
        /// Operazione conclusa: mostra il pannello finale e lascia solo il tasto di chiusura
        /// </summary>
        public virtual void Confirm()
        {
            panelFinish.Dock = DockStyle.Fill;
            panelFinish.Visible = true;
            panelFinish.BringToFront();
            btnPrevious.Enabled = false;
            btnNext.Enabled = false;
            btnConfirm.Enabled = false;
            btnCancel.Text = new ComponentResourceManager(typeof(WizardMaster)).GetString("strChiudi");
            AcceptButton = btnCancel;
        }

        /// <summary>
        /// Chiamata a ogni tick di timerEventi
        /// </summary>
        public virtual void ControlloEventi()
        {
        }
        #endregion

        /// <summary>
        /// Visualizza gli errori
        /// </summary>
        /// <param name="err">Errore da visualizzare</param>
        public void Visualizza(Error err)
        {
            string msg = "";
            if (err.MessageNumber != 0)
                msg = "[" + err.MessageNumber.ToString() + "]";
            MessageBox.Show(err.SimpleMessage + "\n(" + err.errCode + ") " + err.Message + "\n" + msg, err.Caption, MessageBoxButtons.OK, err.Icon);
        }

        #region EVENTI
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousStep();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            NextStep();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timerEventi_Tick(object sender, EventArgs e)
        {
            ControlloEventi();
        }
        #endregion
    }
}
