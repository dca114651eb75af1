using System;
using System.Globalization;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// Lists the neutral English and MultiLang.ml.SupportedCultures; OK saves the choice in the
    /// Lingua setting and applies it with ml.ml_UseCulture. Texts already on screen keep their
    /// language; windows and messages made from now on use the new one.
    /// </summary>
    public partial class frmLingua : Form
    {
        public frmLingua()
        {
            InitializeComponent();

            lstLingue.Items.Add(new CultureInfo("en"));
            foreach (string cCultura in MultiLang.ml.SupportedCultures)
            {
                lstLingue.Items.Add(new CultureInfo(cCultura));
            }
            lstLingue.DisplayMember = "NativeName";

            foreach (CultureInfo ci in lstLingue.Items)
            {
                if (CodiceLingua(ci) == Properties.Settings.Default.Lingua)
                {
                    lstLingue.SelectedItem = ci;
                }
            }
        }

        /// <summary>
        /// The code saved in Lingua: a neutral culture takes its country, "de" gives "de-DE", as
        /// CSharpExtend.ConverLinguaToCode and CRSS read it; English ("en", "en-GB") is kept as it
        /// is, and both read it as English.
        /// </summary>
        private static string CodiceLingua(CultureInfo ci)
        {
            if (ci.IsNeutralCulture && ci.Name != "en")
            {
                return ci.Name + "-" + ci.Name.ToUpper();
            }
            return ci.Name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstLingue.SelectedItem != null)
            {
                string cLingua = CodiceLingua((CultureInfo)lstLingue.SelectedItem);
                Properties.Settings.Default.Lingua = cLingua;
                Properties.Settings.Default.Save();
                MultiLang.ml.ml_UseCulture(new CultureInfo(cLingua));
            }
        }
    }
}
