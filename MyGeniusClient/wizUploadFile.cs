/*
 * A three-step upload wizard built on WizardMaster. Step 1 waits until a device is plugged in;
 * timerEventi checks for it every milliSecondi through ControlloEventi. Step 2 picks a file, and
 * LeggiFile checks it against the MODs already on the device and stores it in m_FileMod. Step 3
 * confirms the choice, and Confirm uploads the file with uplToGenius. MostraPasso keeps
 * m_iActualStep, the buttons and the visible panel in step. PlugOnScreen lets each plug or unplug
 * be handled once rather than on every tick. NomeProgramma replaces "MyGenius" in the shown texts
 * with the configured program name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyGeniusClient.Properties;

namespace MyGeniusClient
{
    /// <summary>
    /// Wizard in tre passi per caricare un MOD sul dispositivo: attesa del dispositivo, scelta del
    /// file cliente (.fpf) con i dati del MOD, conferma.
    /// </summary>
    public partial class wizUploadFile : WizardMaster
    {
        private NavBarLabel StepDescription = new NavBarLabel();
        private wcProcedure ProcEStato;
        /// <summary>
        /// Becomes true once a plugged device has been acknowledged on screen. GeniusPlugged acts
        /// only while it is false and GeniusUnPlugged only while it is true.
        /// </summary>
        private bool PlugOnScreen;
        private int milliSecondi = 500;
        /// <summary>
        /// Set only by a successful LeggiFile. While it is null, Next stays disabled on step 2.
        /// </summary>
        private MyGeniusMod m_FileMod;
        private ComponentResourceManager m_Risorse = new ComponentResourceManager(typeof(wizUploadFile));

        /// <summary>
        /// Only the reference is stored, so this form and the caller share the same wcProcedure.
        /// </summary>
        public wizUploadFile(ref wcProcedure proc)
        {
            InitializeComponent();
            ProcEStato = proc;
        }

        private void wizUploadFile_Load(object sender, EventArgs e)
        {
            this.Text = NomeProgramma(this.Text);
            // Step 1 is set up before the timer starts, so a device that is already plugged in is
            // detected at once rather than after the first 500 ms tick.
            InitStep_1();
            timerEventi.Interval = milliSecondi;
            timerEventi.Enabled = true;
            btnNext.Focus();
        }

        private string NomeProgramma(string testo)
        {
            // With NameProgram "Tool", "Connect your MyGenius" becomes "Connect your Tool". An
            // empty name or "MyGenius" leaves the text unchanged.
            if (Settings.Default.NameProgram != "MyGenius" && Settings.Default.NameProgram != "")
                return testo.Replace("MyGenius", Settings.Default.NameProgram);
            return testo;
        }

        public override void InitNavBar(NavBarLabel Labels)
        {
            StepDescription.addLabel("lblStep1", NomeProgramma(MultiLang.ml.ml_string(309, "Connect your MyGenius")), true);
            StepDescription.addLabel("lblStep2", m_Risorse.GetString("strPasso2"));
            StepDescription.addLabel("lblStep3", MultiLang.ml.ml_string(312, "Confirm action"));
            base.InitNavBar(StepDescription);
        }

        public override void InitInfoBar()
        {
            base.InitInfoBar();
            lblTitle.Text = NomeProgramma(m_Risorse.GetString("strTitolo"));
            lblDescription.Text = NomeProgramma(m_Risorse.GetString("strDescrizione"));
        }

        public override void InitCommandBar()
        {
            base.InitCommandBar();
            // Confirm stays disabled until MostraPasso reaches step 3.
            btnConfirm.Enabled = false;
            btnPrevious.Enabled = false;
        }

        public override void PreviousStep()
        {
            // Step 1 has no previous step. From step 3 Next is hidden, so NextStep has no case for
            // it.
            switch (m_iActualStep)
            {
                case 2:
                    InitStep_1();
                    break;
                case 3:
                    InitStep_2();
                    break;
            }
        }

        public override void NextStep()
        {
            switch (m_iActualStep)
            {
                case 1:
                    InitStep_2();
                    break;
                case 2:
                    InitStep_3();
                    break;
            }
        }

        /// <summary>
        /// Shared by every step change. Besides the panel and the buttons, it expects flowSteps to
        /// hold at least three controls, where control i is the label of step i+1, which it shows
        /// in bold.
        /// </summary>
        private void MostraPasso(int nStep, Panel panelStep)
        {
            m_iActualStep = nStep;
            btnCancel.Enabled = true;
            btnPrevious.Enabled = nStep > 1;
            btnNext.Visible = nStep < 3;
            btnConfirm.Visible = nStep == 3;
            btnConfirm.Enabled = nStep == 3;
            AcceptButton = nStep == 3 ? btnConfirm : btnNext;
            panelStep1.Dock = DockStyle.None;
            panelStep2.Dock = DockStyle.None;
            panelStep3.Dock = DockStyle.None;
            // Only the current panel fills the area and comes to the front; the other two lose
            // their Dock and stay behind it.
            panelStep.Dock = DockStyle.Fill;
            panelStep.BringToFront();
            for (int i = 0; i < 3; i++)
                flowSteps.Controls[i].Font = new Font(flowSteps.Controls[i].Font, i == nStep - 1 ? FontStyle.Bold : FontStyle.Regular);
        }

        private void InitStep_1()
        {
            MostraPasso(1, panelStep1);
            lblStep1.Text = NomeProgramma(MultiLang.ml.ml_string(315, "No MyGenius device detected.\r\nConnect your MyGenius through the USB port on your computer.\r\n\r\nWaiting for connection ..."));
            // Reset so that GeniusPlugged shows the connected message again. If the device is
            // already in, Next is enabled immediately.
            PlugOnScreen = false;
            if (ProcEStato.isPlugged())
                GeniusPlugged();
            else
                btnNext.Enabled = false;
        }

        private void InitStep_2()
        {
            // MostraPasso does not touch btnNext.Enabled, so it is set here. Going back from step
            // 3 keeps the file already read.
            MostraPasso(2, panelStep2);
            // Next only with a client file read and not already on the device
            btnNext.Enabled = m_FileMod != null;
        }

        private void InitStep_3()
        {
            MostraPasso(3, panelStep3);
            btnNext.Enabled = false;
            // strConferma takes the chosen file path as its {0}.
            lblUIStep3Actio.Text = NomeProgramma(string.Format(m_Risorse.GetString("strConferma"), txtUIStep2File.Text));
        }

        private void btnUIStep2OpenFile_Click(object sender, EventArgs e)
        {
            if (ofdUIStep2_File.ShowDialog() == DialogResult.OK)
                LeggiFile(ofdUIStep2_File.FileName);
        }

        /// <summary>
        /// Legge il MOD del file cliente e lo confronta con i MOD già sul dispositivo
        /// </summary>
        /// <param name="sFile">File cliente (.fpf)</param>
        /// <returns>true se il file si può caricare</returns>
        internal bool LeggiFile(string sFile)
        {
            // The previous result is cleared first, so any failure below leaves m_FileMod null and
            // Next disabled.
            txtUIStep2File.Text = sFile;
            lblUIStep2Info.Text = "";
            m_FileMod = null;
            btnNext.Enabled = false;

            int nMod = 0;
            MyGeniusMod[] ListaMod = null;
            if (!ProcEStato.ModQuantity(ref nMod, ref ListaMod))
            {
                Visualizza(ProcEStato.getLastError());
                return false;
            }
            // The device list carries NUP and MD5 only, so the CRC32 list stays empty
            List<crc32ModMyG> crc32Interni = new List<crc32ModMyG>();
            List<md5ModMyG> md5Interni = new List<md5ModMyG>();
            // Null entries in the device list are skipped.
            foreach (MyGeniusMod m in ListaMod)
            {
                if (m != null)
                    md5Interni.Add(new md5ModMyG { md5 = m.md5, modName = m.GName });
            }

            MyGeniusMod GFile = new MyGeniusMod();
            UInt32 nFileStatus = 0;
            string sUguale = "";
            // When ReadFileInfo fails with a non-empty sUguale, that name is shown through
            // strDoppio. Otherwise the last error is shown.
            if (!ProcEStato.ReadFileInfo(sFile, ref GFile, ref nFileStatus, crc32Interni, md5Interni, ref sUguale))
            {
                if (sUguale != "")
                    lblUIStep2Info.Text = NomeProgramma(string.Format(m_Risorse.GetString("strDoppio"), sUguale));
                else
                    Visualizza(ProcEStato.getLastError());
                return false;
            }

            // The status is cast to StatiMyGenius, so a defined value shows its enum name and any
            // other value shows its number.
            lblUIStep2Info.Text = string.Format(m_Risorse.GetString("strInfoFile"), GFile.ManCode, GFile.ProtocolCode,
                GFile.HW, GFile.SW, GFile.Chassis, GFile.Note, (StatiMyGenius)nFileStatus);
            m_FileMod = GFile;
            btnNext.Enabled = true;
            return true;
        }

        public override void Confirm()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The plug check is stopped during the upload. It restarts only on failure; after
                // a successful upload it stays off.
                timerEventi.Enabled = false;
                string sMyGFile;
                if (!ProcEStato.uplToGenius("\\File\\Write", txtUIStep2File.Text, out sMyGFile))
                {
                    Visualizza(ProcEStato.getLastError());
                    timerEventi.Enabled = true;
                }
                else
                {
                    // Read by the Info window to mark the last uploaded file
                    Settings.Default.LastFileWr = sMyGFile;
                    Settings.Default.Save();
                    base.Confirm();
                    // The finish text is set after base.Confirm(), with the name uplToGenius
                    // returned for the file on the device.
                    lblFinish.Text = NomeProgramma(string.Format(m_Risorse.GetString("strCaricato"), sMyGFile));
                }
            }
            catch (Exception error_info)
            {
                MessageBox.Show(MultiLang.ml.ml_string(321, "Unable to complete operation:\n") + error_info.Message, MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerEventi.Enabled = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Tick del timer: segue il collegamento del dispositivo
        /// </summary>
        public override void ControlloEventi()
        {
            base.ControlloEventi();
            // The timer is paused during the check, because the MessageBox in GeniusUnPlugged
            // pumps messages and would otherwise let further ticks run inside this one.
            timerEventi.Enabled = false;
            if (ProcEStato.isPlugged())
                GeniusPlugged();
            else
                GeniusUnPlugged();
            timerEventi.Enabled = true;
        }

        private void GeniusUnPlugged()
        {
            if (!PlugOnScreen)
                return;
            PlugOnScreen = false;
            // The warning is shown only past step 1, because step 1 already asks for the device.
            if (m_iActualStep != 1)
                MessageBox.Show(NomeProgramma(MultiLang.ml.ml_string(323, "MyGenius device unplugged.\nPlease plug your MyGenius device.")), MultiLang.ml.ml_string(209, "Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Checked again after the message box, since the device may have been plugged back in
            // while it was open. In that case the wizard stays on its current step.
            if (!ProcEStato.isPlugged())
                InitStep_1();
            else
                PlugOnScreen = true;
        }

        private void GeniusPlugged()
        {
            // Acts only on step 1, and only once per connection. On later steps a plugged device
            // changes nothing.
            if (m_iActualStep == 1 && !PlugOnScreen)
            {
                btnNext.Enabled = true;
                lblStep1.Text = NomeProgramma(MultiLang.ml.ml_string(322, "MyGenius device connected. \nNow you can continue with the wizard"));
                btnNext.Focus();
                PlugOnScreen = true;
            }
        }
    }
}
