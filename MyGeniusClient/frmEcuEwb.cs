using System;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Scambio dati tra dispositivo e server: avvia lo scambio, ne segue lo stato e l'ultimo evento
    /// e si chiude quando lo scambio finisce.
    /// </summary>
    public partial class frmEcuEwb : Form
    {
        /// <summary>
        /// Stato di GetStatoServerExchange: scambio in corso
        /// </summary>
        private const int m_nSCAMBIO_IN_CORSO = 1;

        private wcProcedure ProcEStato;

        public frmEcuEwb(wcProcedure proc)
        {
            InitializeComponent();
            ProcEStato = proc;
        }

        private void frmEcuEwb_Load(object sender, EventArgs e)
        {
            if (!ProcEStato.AvvioProceduraServerExchange())
            {
                Error err = ProcEStato.getLastError();
                MessageBox.Show(err.Message, err.Caption, MessageBoxButtons.OK, err.Icon);
                Close();
                return;
            }
            lblEvento.Text = ProcEStato.getLastEvent();
            tmrStato.Enabled = true;
        }

        private void tmrStato_Tick(object sender, EventArgs e)
        {
            tmrStato.Enabled = false;
            int nStato = ProcEStato.GetStatoServerExchange();
            lblEvento.Text = ProcEStato.getLastEvent();
            if (nStato == m_nSCAMBIO_IN_CORSO)
            {
                tmrStato.Enabled = true;
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
