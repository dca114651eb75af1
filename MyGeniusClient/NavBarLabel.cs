using System.Drawing;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Elenco dei passi di un wizard: una label per passo, il passo corrente in grassetto.
    /// </summary>
    public class NavBarLabel : FlowLayoutPanel
    {
        /// <summary>
        /// Aggiunge la label di un passo
        /// </summary>
        /// <param name="name">Nome della label</param>
        /// <param name="text">Testo del passo</param>
        /// <param name="bCorrente">true per il passo corrente</param>
        public void addLabel(string name, string text, bool bCorrente = false)
        {
            Label lblStep = new Label();
            lblStep.Name = name;
            lblStep.Text = text;
            lblStep.AutoSize = true;
            lblStep.MaximumSize = new Size(140, 0);
            lblStep.Margin = new Padding(3, 6, 3, 6);
            lblStep.Font = new Font(Font, bCorrente ? FontStyle.Bold : FontStyle.Regular);
            Controls.Add(lblStep);
        }
    }
}
