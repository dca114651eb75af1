/*
 * Shows a read-only licence and terms-of-use text in a fixed dialog, and records in response which
 * of three buttons the user pressed before the form closes. The constructor builds the text from
 * ml_string, rebrands it from the company setting, and then fills in or removes the numbered
 * communication clause according to the program, company and mail settings. The two accept buttons
 * are enabled when the text box raises ScrolledToBottom, or at once when scroll detection is
 * unavailable or throws. btnAccetto can also be enabled early by CLicenzaGest.IsAccettoActive or
 * by the go-to-bottom check box. Load sets the window icon from one of two folders, and callers
 * read response after the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace MyGeniusClient
{
    internal class Licenza : Form
    {
        /// <summary>
        /// Container released in Dispose; InitializeComponent never assigns it, so it stays null
        /// unless set elsewhere.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Outcome for the caller: ACC_ORA, ACC_SEMPORE or NON_ACC, each written by its button just
        /// before Close. If the window is closed any other way, no handler here writes it, so it
        /// keeps the enum's default value.
        /// </summary>
        internal DsDisclaimerLic response;
        private Button btnAccetto;
        private Button btnAccDef;
        private Button btnNonAcc;
        /// <summary>
        /// Text box subclass that provides ScrolledToBottom, IsAtMaxScroll and CheckLibraryError,
        /// on which the whole acceptance gating depends.
        /// </summary>
        private RTFScrolledBottom richTextBoxLicenza;
        private CheckBox cbGoToBottom;
        /// <summary>
        /// Working directory captured in Load and used as the second folder to search for the icon
        /// file; it stays empty until Load runs.
        /// </summary>
        string m_cCurrentPath = "";

        public Licenza()
        {
            InitializeComponent();

            // The whole agreement is the fallback text passed to ml_string, with the @INDIRIZZO@
            // placeholder standing where clause 9 goes. Every step below rewrites the returned
            // text by exact substring replacement, so a returned text that lacks the placeholder,
            // the company spellings or the blank lines before clause 10 is simply left unchanged
            // by that step.
            this.richTextBoxLicenza.Text = MultiLang.ml.ml_string(621,
                "SOFTWARE LICENCE AGREEMENT\r\n" +
                "AND\r\n" +
                "TERMS of USE and WARRANTY\r\n" +
                "\r\n" +
                "SOFTWARE LICENCE AGREEMENT\r\n" +
                "\r\n" +
                "1. WARNING: The installation and the subsequent use of the software by the User imply acknowledgement and acceptance of the terms and conditions of this Licence Agreement in respect of Welnovan srl. Before installing and using the Software it is necessary to have read and understood this Licence Agreement.\r\n" +
                "\r\n" +
                "2. Purpose. This document defines the contents of the Licence granted by Welnovan srl to the User of the Software in the possession of the User who has legitimately acquired it.\r\n" +
                "\r\n" +
                "3. Indivisibility. The Software is licensed as a single unit, even if technically separated into its individual components. Under no circumstances may the individual components be separated for use separately, unless this is expressly permitted in this Licence or by applicable law.\r\n" +
                "\r\n" +
                "4. Intellectual and industrial property rights. All rights for the Software and/or for the Internet Data Bank to which the User is granted access (including, by way of example, but not limited to, all images, logos, trademarks, photographs, animations, video, audio, music, text, \"applets\", updates) as well as the graphic layout of the Software are owned by Welnovan srl and fall under the protection of applicable Italian and International laws.\r\n" +
                "All documentation provided in analogue or digital form with the Software (including but not limited to: user manuals, instruction guides and operating manuals) is subject to copyright and may not be copied, photographed, reproduced, translated or reduced to electronic means, in whole or in part, without the prior written permission of Welnovan srl.\r\n" +
                "All rights to the commercial exploitation and use of the Software, to the Data Bank and what accompanies it or completes it, not expressly granted to the User herein, shall remain the exclusive property of the Licensor.\r\n" +
                "The use of the Software by the User shall in no way constitute in their favour rights or claims of any kind on the same.\r\n" +
                "The User shall ensure full cooperation, where needed, in order to ascertain the ownership of the rights of Welnovan srl, fulfilling any and all appropriate requirements for better protection of the same.\r\n" +
                "\r\n" +
                "5. Software Licence. The Software is transferred to the User under Licence, as non-exclusive and transferable only within the limits established below. \r\n" +
                "The User may use the Software in accordance with the purpose for which it has been produced and sold, in compliance with the recommendations of use and the technical specifications provided by the Licensor, to the extent set forth in this Licence.\r\n" +
                "The software may be transferred by the User to another person only if accompanied by this Licence Agreement and shall result in the loss, by the transferor, of their right to use the software.\r\n" +
                "Consequently, each copy of the software in their possession must be immediately removed from any media that is available to the transferor.\r\n" +
                "The transfer of the software by the User to third parties does not give to the transferee any right of use of services connected to the legitimate use of the software, such as the access to the private web area and the technical support provided by Welnovan S.r.l.\r\n" +
                "If the new licensee is interested to enjoy the right to the additional services he must directly contact Welnovan Srl. and bear the corresponding costs of the offered services.\r\n" +
                "In addition to the above provisions, it is expressly forbidden for the Licensee to copy, distribute, spread, communicate or make available, for whatever reason, the software or copies thereof or otherwise allow their use by third parties, as well as to disassemble, decompile, decode, subject to reverse engineering, alter all or part of the Software, add parts or integrate it into other software, except to the extent expressly permitted under applicable rules. \r\n" +
                "\r\n" +
                "6. Copy protection. The Software may contain copy protection technology to prevent unauthorized copying of the Software.\r\n" +
                "It is illegal to make unauthorized copies of the Software, or circumvent the copy protection technology contained in the Software or to copy, in whole or in part, the contents of the database without the consent of the legitimate holder.\r\n" +
                "The User declares to be aware of this fact and may not claim good faith in their favour, in the event of violation of these Terms of Use.\r\n" +
                "If the User needs a backup copy of the Software, this can be requested from Welnovan srl, specifying the reasons.\r\n" +
                "Any backup copies will remain subject to the same limitations as the original, referred to herein and may be used only and exclusively for the recovery of the original in the event of its loss or irreparable damage.\r\n" +
                "BREACH OF THE LICENCE CONDITIONS CONTAINED IN ITEMS 3, 4, 5 AND 6 WILL RESULT IN THE IMMEDIATE TERMINATION OF THIS AGREEMENT AND THE SUBSEQUENT FORFEITURE BY THE USER TO ANY RIGHT TO USE THE SOFTWARE.\r\n" +
                "\r\n" +
                "7. Conservation of the effects. If one or more parts of this agreement are inconsistent with applicable laws, they shall be deemed void, invalid and/or otherwise ineffective. These Licence conditions, however, will retain their effectiveness between the parties with regards to the parts not invalidated.\r\n" +
                "\r\n" +
                "8. Governing Law, Dispute Resolution and Jurisdiction. This agreement is governed and regulated by Italian law.\r\n" +
                "For all matters not expressly provided herein, the provisions of Italian law shall apply.\r\n" +
                "For all disputes arising from the interpretation, execution and validity of the general terms and conditions of this agreement shall fall under the jurisdiction of – unless otherwise provided by mandatory law – the Court of the place of residence or domicile of the User, in the event the latter is considered to be a \"consumer\" pursuant to current law, otherwise exclusively the court of Vercelli, Italy.\r\n" +
                "\r\n" +
                "@INDIRIZZO@\r\n" +
                "\r\n" +
                "10. Language. These general Licence terms and conditions are drafted in Italian and translated in English, French; Spanish, German, Portuguese. In the event of any discrepancy between the different texts or doubts about their interpretation, the Italian text will take precedence.\r\n" +
                "\r\n" +
                "The Licensee declares that they have read and understood this Disclaimer in all its parts and agrees to be bound by the terms and conditions set forth herein. The Licensee also recognizes that this disclaimer is a complete and exclusive agreement with the Licensor and that it supersedes any prior agreement, oral or written, any proposal and/or previous communication on the subject matter of this agreement.\r\n" +
                "\r\n" +
                "TERMS of USE and WARRANTY\r\n" +
                "\r\n" +
                "Please read carefully before you start using the tools and programs provided by Welnovan Srl.\r\n" +
                "The use shall involve the full comprehension and acceptance of this statement.\r\n" +
                "\r\n" +
                "Welnovan Srl supplies several  tuning kits made of software for PC (RaceEvo, FlashPoint, DSManager, MyGenius Client, Trasdata, Rapid Bike Master,Rapid TPM) and tools (NewGenius, MyGenius, Trasdata, NewTrasdata, Rapid Bike, Rapid) for race circuit competitive purposes only. \r\n" +
                "These tuning kits allow the user to manipulate and alter the engine working parameters. Consequently, the use of these products could make the vehicle not conformed to the official requirements established in your Country for what concerns speed, power level, emission levels. Moreover, it could imply higher or different levels of deterioration of mechanical and electric parts of the vehicle. The use of these products could also determine the decadence of the official warranty supplied by the manufacturer/dealer.\r\n" +
                "\r\n" +
                "The above mentioned kits must be used only after a careful reading of the instructions, of the technical documentation supplied, and only in accordance with what indicated and suggested.\r\n" +
                "The provided products may allow the user to alter the vehicle performance; as a consequence of this, the vehicle itself may have different reactions compared to the standard condition as indicated by the manufacturer. The maximum caution is therefore required during  the vehicle driving after the intervention.\r\n" +
                "\r\n" +
                "The tuning kits provided by Welnovan Srl are conceived and manufactured for sport applications in race circuits only. Under no circumstances the products supplied by Welnovan Srl shall be used to violate or trick any national laws of the Country where the products will be used. Any violation of this rule will consequently terminate the license agreement.\r\n" +
                "The user, by the acceptance of this license agreement, agrees and states that any operation performed with the tools and software produced / supplied by Welnovan Srl will be carried out in race circuits for competitive purposes only, under his own exclusive responsibility.\r\n" +
                "\r\n" +
                "Except for any specific warranty, conditions or imperative declarations that cannot be excluded or limited by the law applicable in the jurisdiction of the user, the Software/Firmware is provided by Welnovan Srl on an \"\"AS IS\"\" basis, defects included. It excludes then whatever warranty, condition or declaration of any kind expressed, included or provided by the law, common law or habit including but not limited to the warranties of merchantability, fitness for a particular purpose and non-infringement. The entire risk as to the quality and performance of the Software is borne by you.\r\n" +
                "\r\n" +
                "Welnovan Srl will be free from any responsibilities with regards to damages and/or injuries, delayed or missed earnings of any kind caused by the use of its products. Under no circumstances and under no legal theory, tort, contract, or otherwise, shall Welnovan Srl or its suppliers resellers, or licensees be liable to the user or any other person for any direct, indirect, special, incidental, or consequential damages of any character including but not limited to damages for loss of goodwill, stoppage, car failure or malfunction, or any and all other commercial damages or losses, even if Welnovan Srl shall have been informed of the possibility of such damages, or for any claim by any other party.\r\n" +
                "\r\n" +
                "The above declared exclusions and limitations are applied at the full extent permitted by the law present in the jurisdiction of the user. The overall responsibility of Welnovan Srl, in compliance with or in relation to the present agreement,  will be limited even in the event of a material or substantial breach of this agreement or partial breach of its terms.");

            this.richTextBoxLicenza.Text = richTextBoxLicenza.Text + "\n";
            // Rebranding runs only when a company name is configured and it differs from the
            // built-in default spelling. The replacements go from the longest suffixed form to the
            // bare name so suffixes disappear along with the name. For example, with the setting
            // X, the default name followed by " Srl" becomes "X"; if the bare name were replaced
            // first, the result would be "X Srl". Each form is tried in both capitalizations, and
            // the last two calls catch any bare mentions that remain.
            if ((Properties.Settings.Default.NameCompany != "") && (Properties.Settings.Default.NameCompany != "WelnoVan S.r.l."))
            {
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("Welnovan S.r.l.", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("WelnoVan S.r.l.", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("Welnovan Srl", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("WelnoVan Srl", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("Welnovan s.r.l.", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("WelnoVan s.r.l.", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("Welnovan srl", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("WelnoVan srl", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("Welnovan", Properties.Settings.Default.NameCompany);
                richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("WelnoVan", Properties.Settings.Default.NameCompany);
            }

            // Chooses what replaces @INDIRIZZO@. With the default program name or none, and the
            // default company name or none, the full communication clause from ml_string is
            // inserted. In every other case, a configured mail address other than the built-in one
            // yields an e-mail-only clause. Without such an address, clause 9 is removed and
            // clause 10 is renumbered.
            if ((Properties.Settings.Default.NameProgram=="MyGenius") || (Properties.Settings.Default.NameProgram==""))
            {
                if ((Properties.Settings.Default.NameCompany=="WelnoVan S.r.l.") || (Properties.Settings.Default.NameCompany==""))
                {
                    richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("@INDIRIZZO@", MultiLang.ml.ml_string(632, "9. Communication. The Licensor Welnovan Srl is headquartered at Via Esempio 1, 00000 Sample Town – Italy.\r\nAny communication or complaints should be sent to that address, or sent by fax to +39 0000000000 or to the e-mail address info@welnovan.example .\r\nCommunications and complaints sent to other addresses will not be taken into account for the purposes of this Licence agreement."));
                }
                else
                {
                    if ((Properties.Settings.Default.MailCompany != "") && (Properties.Settings.Default.MailCompany != "info@welnovan.example"))
                    {
                        // The clause is built from two ml_string pieces: the first ends just
                        // before the address, and the second starts with the full stop that
                        // follows it.
                        richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("@INDIRIZZO@", MultiLang.ml.ml_string(633, "9. Communication. Any communications or complaints must be sent to the email address ") + Properties.Settings.Default.MailCompany + MultiLang.ml.ml_string(634, ".\r\nCommunications and complaints sent to other addresses will not be taken into account for the purposes of this Licence agreement."));
                    }
                    else
                    {
                        // Worked example: "...Italy.\r\n\r\n@INDIRIZZO@\r\n\r\n10. Language"
                        // becomes "...Italy.\r\n\r\n\r\n\r\n10. Language" after the first call.
                        // The second call then turns it into "...Italy.\r\n\r\n9. Language", so
                        // one blank line remains and the Language clause becomes clause 9.
                        richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("@INDIRIZZO@", "");
                        richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("\r\n\r\n10. ", "9. ");
                    }
                }
            }
            else
            {
                if ((Properties.Settings.Default.MailCompany != "") && (Properties.Settings.Default.MailCompany != "info@welnovan.example"))
                {
                    // Same e-mail-only clause as in the branch above, used for any program name
                    // other than the default.
                    richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("@INDIRIZZO@", MultiLang.ml.ml_string(633, "9. Communication. Any communications or complaints must be sent to the email address ") + Properties.Settings.Default.MailCompany + MultiLang.ml.ml_string(634, ".\r\nCommunications and complaints sent to other addresses will not be taken into account for the purposes of this Licence agreement."));
                }
                else
                {
                    // Same removal and renumbering of clause 10 to 9 as traced above.
                    richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("@INDIRIZZO@", "");
                    richTextBoxLicenza.Text = richTextBoxLicenza.Text.Replace("\r\n\r\n10. ", "9. ");
                }
            }

            // Can enable btnAccetto, which answers ACC_ORA, before any scrolling; btnAccDef is not
            // touched here.
            if(CLicenzaGest.IsAccettoActive())
            { 
                btnAccetto.Enabled = true;
            }
            
            btnAccetto.Focus();
            // An exception from CheckLibraryError or from the subscription falls to the catch. The
            // catch enables both accept buttons, just as when CheckLibraryError returns true, so
            // in both failure paths the reader can still accept.
            try
            {
                if (richTextBoxLicenza.CheckLibraryError() == false) //se la libreria per intercettare lo scroll non ci sta, e' inutile metterla; attivo i bottoni
                {
                    // This is the only place the handler is attached; until the event fires, the
                    // buttons keep whatever state the constructor and the designer resources gave
                    // them.
                    richTextBoxLicenza.ScrolledToBottom += new EventHandler(this.rtfScrolledBottom1_ScrolledToBottom);
                }
                else
                {
                    btnAccetto.Enabled = true;
                    btnAccDef.Enabled = true;
                }
            }
            catch
            {
                btnAccetto.Enabled = true;
                btnAccDef.Enabled = true;
            }
        }

        /// <summary>
        /// Icon lookup tries the AppData folder first and then the working directory. If neither
        /// file exists, the form keeps its resource icon. Both paths are plain string
        /// concatenation, so the folder settings or the Icon setting must supply the path separator
        /// themselves.
        /// </summary>
        private void Licenza_Load(object sender, EventArgs e)
        {
            m_cCurrentPath = System.IO.Directory.GetCurrentDirectory();

            if (System.IO.File.Exists(Properties.Settings.Default.AppData + Properties.Settings.Default.Icon))
            {
                this.Icon = Icon.ExtractAssociatedIcon(Properties.Settings.Default.AppData + Properties.Settings.Default.Icon);
            }
            else if (System.IO.File.Exists(m_cCurrentPath + Properties.Settings.Default.Icon))
            {
                this.Icon = Icon.ExtractAssociatedIcon(m_cCurrentPath + Properties.Settings.Default.Icon);
            }
        }

        /// <summary>
        /// Stores ACC_ORA and closes; the caller reads response once the form has closed.
        /// </summary>
        private void btnAccetto_Click(object sender, EventArgs e)
        {
            this.response = DsDisclaimerLic.ACC_ORA;
            base.Close();
        }

        /// <summary>
        /// In this code, btnAccDef is enabled only by ScrolledToBottom or by the fallback used when
        /// scroll detection is unavailable or throws.
        /// </summary>
        private void btnAccDef_Click(object sender, EventArgs e)
        {
            this.response = DsDisclaimerLic.ACC_SEMPORE;
            base.Close();
        }

        /// <summary>
        /// Refusal is never gated: nothing here disables btnNonAcc.
        /// </summary>
        private void btnNonAcc_Click(object sender, EventArgs e)
        {
            this.response = DsDisclaimerLic.NON_ACC;
            base.Close();
        }

        /// <summary>
        /// Subscribed only when CheckLibraryError returns false. It enables both accept buttons,
        /// and firing it again only sets the same values again.
        /// </summary>
        private void rtfScrolledBottom1_ScrolledToBottom(object sender, EventArgs e)
        {
            btnAccetto.Enabled = true;
            btnAccDef.Enabled = true;
        }

        /// <summary>
        /// Moves the caret to the end of the text and scrolls to it, then asks IsAtMaxScroll
        /// whether the view really reached the bottom before enabling btnAccetto; if not, the
        /// reader still has to scroll. Unchecking the box does nothing, and btnAccDef is left to
        /// ScrolledToBottom.
        /// </summary>
        private void cbGoToBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGoToBottom.Checked == true)
            {
                richTextBoxLicenza.SelectionStart = richTextBoxLicenza.Text.Length;
                richTextBoxLicenza.ScrollToCaret();
                if (richTextBoxLicenza.IsAtMaxScroll() == true)
                {
                    btnAccetto.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Disposes the components container only when managed resources are being released, then
        /// lets the base form release its own; the null check covers the container never having
        /// been created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and applies sizes, texts and other properties from the form's
        /// resources. It makes the text box read-only and wires the button clicks, the check box
        /// change and Load. Layout is suspended while the controls are added and resumed with
        /// ResumeLayout(false), which does not force an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Licenza));
            this.btnAccetto = new Button();
            this.btnAccDef = new Button();
            this.btnNonAcc = new Button();
            this.cbGoToBottom = new CheckBox();
            this.richTextBoxLicenza = new RTFScrolledBottom();
            base.SuspendLayout();
            resources.ApplyResources(this.btnAccetto, "btnAccetto");
            this.btnAccetto.Name = "btnAccetto";
            this.btnAccetto.UseVisualStyleBackColor = true;
            this.btnAccetto.Click += new EventHandler(this.btnAccetto_Click);
            resources.ApplyResources(this.btnAccDef, "btnAccDef");
            this.btnAccDef.Name = "btnAccDef";
            this.btnAccDef.UseVisualStyleBackColor = true;
            this.btnAccDef.Click += new EventHandler(this.btnAccDef_Click);
            resources.ApplyResources(this.btnNonAcc, "btnNonAcc");
            this.btnNonAcc.Name = "btnNonAcc";
            this.btnNonAcc.UseVisualStyleBackColor = true;
            this.btnNonAcc.Click += new EventHandler(this.btnNonAcc_Click);
            resources.ApplyResources(this.cbGoToBottom, "cbGoToBottom");
            this.cbGoToBottom.Name = "cbGoToBottom";
            this.cbGoToBottom.UseVisualStyleBackColor = true;
            this.cbGoToBottom.CheckedChanged += new EventHandler(this.cbGoToBottom_CheckedChanged);
            resources.ApplyResources(this.richTextBoxLicenza, "richTextBoxLicenza");
            this.richTextBoxLicenza.Name = "richTextBoxLicenza";
            this.richTextBoxLicenza.ReadOnly = true;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.cbGoToBottom);
            base.Controls.Add(this.richTextBoxLicenza);
            base.Controls.Add(this.btnNonAcc);
            base.Controls.Add(this.btnAccDef);
            base.Controls.Add(this.btnAccetto);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Licenza";
            base.Load += new EventHandler(this.Licenza_Load);
            base.ResumeLayout(false);
        }
    }
}
