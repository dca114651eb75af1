/*
 * Shows a device's status and the MOD files stored on it, and lets the user delete a MOD or open a
 * protocol document. Every device call goes through the wcProcedure given to a constructor. The
 * Load handler first fills the combo with the file list, then reads status, codes and serial; the
 * first call that fails shows an error box and closes the form. Selecting a combo entry reads that
 * file's details on demand and shows them in the MOD labels. ControllaVuoto and ResetLabel put an
 * italic "No data" on empty fields, and a delete asks for confirmation and then rebuilds the combo
 * and the "(n/tot)" counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace MyGeniusClient
{
    public class MyGStatus : Form
    {
        /// <summary>
        /// Device-section labels that ControllaVuoto checks after loading: any that stays empty
        /// gets the italic "No data" text. The MOD-detail labels other than lblManCode and
        /// lblProtocolCodeMOD are not in this list; ResetLabel handles them. lblNumMod is not in it
        /// either.
        /// </summary>
        private List<Label> LLabel = new List<Label>();
        /// <summary>
        /// Filled by getMyGStatus in the Load handler. Its IdCode, NumVIN, NumHW, NumSW,
        /// NumUpdateSW, State and PrtCode feed the device labels, and PrtCode also controls the
        /// document button.
        /// </summary>
        private DWGeniusCommLib.MYGeniusStatus GStatus = new DWGeniusCommLib.MYGeniusStatusClass();
        /// <summary>
        /// Source of all device data and actions on this form, and of the Error shown after any
        /// failed call.
        /// </summary>
        private wcProcedure ProcEStato;
        /// <summary>
        /// Read only by ReadFileMod during Load, so it must be set before the form is shown. When
        /// true, the file list comes from the device and replaces any list given to the
        /// constructor.
        /// </summary>
        internal bool m_diskFileMode = false;
        /// <summary>
        /// Devices files in the order the device reports them. ReadFileMod and CancellaFileMOD
        /// index it with the last-write value. It stays null when the first constructor is used and
        /// disk file mode is off.
        /// </summary>
        private MyGeniusMod[] ListaFile;
        /// <summary>
        /// Denominator of the "(n/tot)" counter. It takes the device count in disk file mode, else
        /// the count of the combo, and is recounted from the combo after a delete.
        /// </summary>
        private int totMod = 0;
        /// <summary>
        /// 1-based position of the selected combo entry, used as the numerator of the counter.
        /// </summary>
        private int nMod = 0;
        /// <summary>
        /// Created anew on each call of DownloadSerialMan.
        /// </summary>
        DocsProtAndPlugin m_DocProt;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblProtocolCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblIDCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblUpdSoftware;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSoftware;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblHardware;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblNote1;
        private System.Windows.Forms.Label lblProtocolCodeMOD;
        private System.Windows.Forms.Label lblManCode;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblChassis;
        private System.Windows.Forms.ComboBox cmbListaFile;
        private System.Windows.Forms.Label lblChassisMOD;
        private System.Windows.Forms.Label lblUpdSoftwareMOD;
        private System.Windows.Forms.Label lblSoftwareMOD;
        private System.Windows.Forms.Label lblHardwareMOD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnDeleteMod;
        private System.Windows.Forms.Label lblLastFileUpl;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblCodClient;
        private System.Windows.Forms.Label lblCodMan;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblFileVersion;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblGosVer;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblNumMod;
        private System.Windows.Forms.Button btnDocProt;

        /// <summary>
        /// Inizializza la finestra di stato del dispositivo
        /// </summary>
        /// <param name="pes">Classe di procedura per la finestra</param>
        public MyGStatus(wcProcedure pes)
        {
            // The designer code must run first so that the labels exist before they are cleared
            // and collected.
            InitializeComponent();
            this.ProcEStato = pes;

            lblManCode.Text = "";
            LLabel.Add(lblManCode);

            lblProtocolCodeMOD.Text = "";
            LLabel.Add(lblProtocolCodeMOD);

            lblChassis.Text = "";
            LLabel.Add(lblChassis);

            lblHardware.Text = "";
            LLabel.Add(lblHardware);

            lblIDCode.Text = "";
            LLabel.Add(lblIDCode);

            lblNote.Text = "";
            LLabel.Add(lblNote);

            lblProtocolCode.Text = "";
            LLabel.Add(lblProtocolCode);

            lblSoftware.Text = "";
            LLabel.Add(lblSoftware);

            lblStatus.Text = "";
            LLabel.Add(lblStatus);

            lblUpdSoftware.Text = "";
            LLabel.Add(lblUpdSoftware);

            lblSerialNumber.Text = "";
            LLabel.Add(lblSerialNumber);

            lblCodMan.Text = "";
            LLabel.Add(lblCodMan);

            lblCodClient.Text = "";
            LLabel.Add(lblCodClient);

            lblGosVer.Text = "";
            LLabel.Add(lblGosVer);

            // lblNumMod is cleared but not added to LLabel, so an empty counter never turns into
            // "No data".
            lblNumMod.Text = "";

            // Puts the italic "No data" on the MOD-detail labels right away. The second
            // constructor skips this step; there the first selection made by the Load handler does
            // it instead.
            ResetLabel();
        }
        /// <summary>
        /// Inizializza la finestra di stato del dispositivo
        /// </summary>
        /// <param name="pes">Classe di procedura per la finestra</param>
        /// <param name="listaFile">Lista di file da passare</param>
        public MyGStatus(wcProcedure pes, MyGeniusMod[]listaFile)
        {
            InitializeComponent();
            this.ProcEStato = pes;
            // Used as the file list unless disk file mode later replaces it in ReadFileMod.
            ListaFile = listaFile;

            lblManCode.Text = "";
            LLabel.Add(lblManCode);

            lblProtocolCodeMOD.Text = "";
            LLabel.Add(lblProtocolCodeMOD);

            lblChassis.Text = "";
            LLabel.Add(lblChassis);

            lblHardware.Text = "";
            LLabel.Add(lblHardware);

            lblIDCode.Text = "";
            LLabel.Add(lblIDCode);

            lblNote.Text = "";
            LLabel.Add(lblNote);

            lblProtocolCode.Text = "";
            LLabel.Add(lblProtocolCode);

            lblSoftware.Text = "";
            LLabel.Add(lblSoftware);

            lblStatus.Text = "";
            LLabel.Add(lblStatus);

            lblUpdSoftware.Text = "";
            LLabel.Add(lblUpdSoftware);

            lblSerialNumber.Text = "";
            LLabel.Add(lblSerialNumber);

            lblCodMan.Text = "";
            LLabel.Add(lblCodMan);

            lblCodClient.Text = "";
            LLabel.Add(lblCodClient);

            lblGosVer.Text = "";
            LLabel.Add(lblGosVer);

            // Same label setup as the first constructor, without the ResetLabel call.
            lblNumMod.Text = "";
        }

        /// <summary>
        /// Caricamento della form e applicazione delle variabili e labels 
        /// </summary>
        private void MyGStatus_Load(object sender, EventArgs e)
        {
            Error err;

            // The title is localised first; a custom program name then replaces the literal
            // "MyGenius" in it.
            this.Text = MultiLang.ml.ml_string (265, "MyGenius info");

            if (Properties.Settings.Default.NameProgram != "MyGenius" && Properties.Settings.Default.NameProgram != "")
            {
                this.Text = this.Text.Replace("MyGenius", MyGeniusClient.Properties.Settings.Default.NameProgram);
            }

            // A false result means no entry was added to the combo, so a second attempt cannot add
            // any entry twice.
            if (!ReadFileMod())
                ReadFileMod();

            string sData = "";

            // sData is filled by the same call and shown in lblGosVer.
            if (!ProcEStato.getMyGStatus(ref GStatus, ref sData))
            {
                err = ProcEStato.getLastError();
                Visualizza(err);
                Close();
                return;
            }
        
            string Brand = "";
            int devcode = 0;
            string id = GStatus.IdCode;
            
            // Only devices with IdCode "0308" get the extra version and brand calls; all others
            // show the bare IdCode.
            if(GStatus.IdCode == "0308")
            {
                string GOSNumber = "";
                if (!ProcEStato.getGOSVersion(ref GOSNumber))
                {
                    err = ProcEStato.getLastError();
                    Visualizza(err);
                    Close();
                    return;
                }
                // Separators are stripped before parsing, so "5.003" becomes 5003. A non-numeric
                // version string makes float.Parse throw.
                float numGOS = float.Parse(GOSNumber.Replace(",", "").Replace(".", ""));
                // Example: "5.003" becomes 5003 and the brand is read, giving an ID such as "0308
                // - Brand"; "5.002" becomes 5002 and the brand is skipped.
                if (numGOS > 5002)
                {
                    if (!ProcEStato.getMyGBrand(ref Brand,ref devcode))
                    {
                        err = ProcEStato.getLastError();
                        Visualizza(err);
                        Close();
                        return;
                    }
                    id = id + " - " + Brand;
                }
            }
            lblIDCode.Text = id;
            lblChassis.Text = GStatus.NumVIN;
            lblHardware.Text = GStatus.NumHW;
            lblSoftware.Text = GStatus.NumSW;
            lblUpdSoftware.Text = GStatus.NumUpdateSW;
            lblGosVer.Text = sData;
            // The masked State selects the StatiMyGenius name, and the full State follows in four
            // hex digits, so bits outside the mask remain visible in the hex part.
            lblStatus.Text = ((StatiMyGenius)(GStatus.State & wcProcedure.MASK_STATES)).ToString() + " (0x" + GStatus.State.ToString("X4") + ")";
            lblProtocolCode.Text = GStatus.PrtCode;

            string Cod = "";
            // The manager code, serial number and client code are read in this order. Labels
            // filled earlier stay set if a later read fails, but the form closes anyway.
            if (!ProcEStato.getCodManager(out Cod))
            {
                err = ProcEStato.getLastError();
                Visualizza(err);
                Close();
                return;
            }
            lblCodMan.Text = Cod.Trim();

            string NumSer = "";
            if (!ProcEStato.getNumeroSeriale(out NumSer))
            {
                err = ProcEStato.getLastError();
                Visualizza(err);
                Close();
                return;
            }
            lblSerialNumber.Text = NumSer;

            string CodCli = "";
            if (!ProcEStato.getCodClient(out CodCli))
            {
                err = ProcEStato.getLastError();
                Visualizza(err);
                Close();
                return;
            }
            lblCodClient.Text = CodCli.Trim();

            // Must run before the selection below, so that an empty list gets its placeholder
            // entry and the placeholder is the item selected.
            ControllaVuoto();

            if (cmbListaFile.Items.Count > 0)
                cmbListaFile.SelectedIndex = 0;

            string path = Directory.GetCurrentDirectory();
            // The AppData folder is tried before the current directory. Each path is a plain
            // string concatenation, so the Icon setting must carry its own leading separator.
            if (File.Exists(Properties.Settings.Default.AppData + Properties.Settings.Default.Icon))
            {
                this.Icon = Icon.ExtractAssociatedIcon(Properties.Settings.Default.AppData + Properties.Settings.Default.Icon);
            }
            else if (File.Exists(path + Properties.Settings.Default.Icon))
            {
                this.Icon = Icon.ExtractAssociatedIcon(path + Properties.Settings.Default.Icon);
            }

            lblFileVersion.Text = "Rev. " + Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // The document button stays hidden unless the device reported a protocol code.
            if (GStatus.PrtCode != null && GStatus.PrtCode != "")
            {
                btnDocProt.Visible = true;
            }
        }


        /// <summary>
        /// Esegue una lettura della lista dei mod in memoria
        /// </summary>
        /// <returns></returns>
        private bool ReadFileMod()
        {
            // True only if at least one non-null MOD was added to the combo. Null array slots are
            // skipped.
            bool ret = false;
            int ModCount = 0;
            // Se è impostata la modalita diskFileMode, legge la lista file direttamente dal dispositivo
            if (m_diskFileMode)
            {
                // The empty array is passed by reference to ModQuantity, which supplies both the
                // list and the count.
                ListaFile = new MyGeniusMod[0];
                if (!ProcEStato.ModQuantity(ref ModCount, ref ListaFile))
                {
                    Error err = ProcEStato.getLastError();
                    Visualizza(err);
                    Close();
                    return false;
                }
            }
            // Outside disk file mode ModCount is still 0 here; it is replaced below by the combo
            // count.
            totMod = ModCount;
            lblLastFileUpl.Text = "";
            if (ListaFile != null && ListaFile.GetLength(0) != 0)
            {
                foreach (MyGeniusMod mod in ListaFile)
                {
                    if (mod != null)
                    {
                        cmbListaFile.Items.Add(mod);
                        ret = true;

                        // Whenever a name matches the LastFileWr setting, the label is
                        // overwritten, so the last matching entry in the list decides the text.
                        if (mod.GName == MyGeniusClient.Properties.Settings.Default.LastFileWr)
                        {
                            lblLastFileUpl.Text = MultiLang.ml.ml_string(365, "Last file uploaded to MyGenius: ") + mod.GName;
                        }
                    }
                }          
            }
            // A list given by the caller is counted from the combo, as after a delete.
            if (!m_diskFileMode)
                totMod = cmbListaFile.Items.Count;

            // The last-write value is read only when StatiNotificaScritturaCen returns true;
            // otherwise the label keeps only the last-uploaded text.
            if (ProcEStato.StatiNotificaScritturaCen())
            {
                int lastWrite;
                if (ProcEStato.GetLastWrite(out lastWrite))
                {
                    string lastWriteText = "";

                    // The " - " separator goes in only when the label already has text and the
                    // value is at most 4096 (0x1000), the largest code handled below.
                    if (lblLastFileUpl.Text != "" && lastWrite <= 4096)
                        lblLastFileUpl.Text = lblLastFileUpl.Text + " - ";

                    // Values 0 to 15 are indexes into ListaFile; for example 2 shows the text of
                    // ListaFile[2].
                    if (lastWrite < 16)
                    {
                        // An index past the end of the list, a null list or a null slot throws,
                        // and the catch shows "No file specified" instead.
                        try
                        {
                            lastWriteText = MultiLang.ml.ml_string(590, "Last written file: ") + ListaFile[lastWrite].ToString();
                        }
                        catch
                        {
                            lastWriteText = MultiLang.ml.ml_string(591, "No file specified");
                        }

                        lblLastFileUpl.Text = lblLastFileUpl.Text + lastWriteText;
                    }

                    // 0x0100 and 0x1000 are fixed codes with their own messages rather than list
                    // indexes.
                    if (lastWrite == 0x0100)
                    {
                        lastWriteText = MultiLang.ml.ml_string(592, "Last written file: ORI File");
                        lblLastFileUpl.Text = lblLastFileUpl.Text + lastWriteText;
                    }

                    if (lastWrite == 0x1000)
                    {
                        lastWriteText = MultiLang.ml.ml_string(593, "ECU has been read but not written yet");
                        lblLastFileUpl.Text = lblLastFileUpl.Text + lastWriteText;
                    }

                }
                else
                {
                    // Unlike the other failures here, this one shows the error but leaves the form
                    // open.
                    Error err = ProcEStato.getLastError();
                    Visualizza(err);
                }
            }
            
            return ret;
        }

        /// <summary>
        /// Controlla se alcune label sono vuote
        /// </summary>
        private void ControllaVuoto()
        {
            // The "No data" text is localised once and reused both for the comparison and as the
            // text to set.
            string no_data = MultiLang.ml.ml_string(266, "No data");
            if (cmbListaFile.Items.Count == 0)
            {
                // The placeholder's GPath of "NULL" tells SelectedIndexChanged not to read file
                // info for it. Delete and the combo are disabled, so the placeholder can never be
                // deleted.
                MyGeniusMod placeholder = new MyGeniusMod();
                placeholder.Action = MYGAction.None;
                placeholder.GName = MultiLang.ml.ml_string(290, "No MOD file on MyGenius device");
                placeholder.Note = "";
                placeholder.GPath = "NULL";
                btnDeleteMod.Enabled = false;
                cmbListaFile.Font = new Font(cmbListaFile.Font, FontStyle.Italic);
                cmbListaFile.Items.Add(placeholder);
                cmbListaFile.Enabled = false;
            }
            else
            {
                cmbListaFile.Font = new Font(cmbListaFile.Font, FontStyle.Regular);
            }
            foreach (Label control in LLabel)
            {
                // Text already equal to "No data" counts as empty, so repeated calls leave such
                // labels italic rather than switching them back to regular.
                if (control.Text.Length == 0  || control.Text == no_data)
                {
                    control.Font = new Font(control.Font, FontStyle.Italic);
                    control.Text = no_data;
                }
                else
                {
                    control.Font = new Font(control.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Visualizza gli errori
        /// </summary>
        /// <param name="err">Lista degli errori</param>
        public void Visualizza(Error err)
        {
            string msg = "";
            // The bracketed number is added only when MessageNumber is non-zero.
            if (err.MessageNumber != 0)
                msg = "[" + err.MessageNumber.ToString() + "]";
            MessageBox.Show(err.SimpleMessage + "\n(" + err.errCode + ") " + err.Message+ "\n" + msg, err.Caption, MessageBoxButtons.OK,err.Icon);
        }

        /// <summary>
        /// Evento di chiusura della form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // DialogResult is set before closing, so a caller using ShowDialog gets OK from this
            // button. The error paths call Close without setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmbListaFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One bold font is built from lblNote and shared by every field filled below.
            Font bold = new Font(lblNote.Font, FontStyle.Bold);

            // Example: with the third entry selected and totMod 5, the counter shows "(3/5)".
            nMod = cmbListaFile.SelectedIndex+1;
            if ((cmbListaFile.SelectedItem as MyGeniusMod) != null)
            {
                MyGeniusMod mod = cmbListaFile.SelectedItem as MyGeniusMod;
                
                // leggo solo le informazioni dal file se non lo abbiamo fatto
                if (mod.ManCode == "" && mod.GPath != "NULL")
                    ProcEStato.ReadMyGFileInfo(mod.GPath,mod.GName, ref mod);

                // Clears the details of the previous selection, so fields the new MOD leaves empty
                // show "No data" instead of old values.
                ResetLabel();

                if (mod.Note != "")
                {
                    lblNote.Text = mod.Note;
                    lblNote.Font = bold;
                }
                if (mod.ManCode != "")
                {
                    lblManCode.Text = mod.ManCode;
                    lblManCode.Font = bold;
                }
                if (mod.Chassis != "")
                {
                    lblChassisMOD.Text = mod.Chassis;
                    lblChassisMOD.Font = bold;
                }
                if (mod.HW != "")
                {
                    lblHardwareMOD.Text = mod.HW;
                    lblHardwareMOD.Font = bold;
                }
                if (mod.ProtocolCode != "")
                {
                    lblProtocolCodeMOD.Text = mod.ProtocolCode;
                    lblProtocolCodeMOD.Font = bold;
                }
                if (mod.SW != "")
                {
                    lblSoftwareMOD.Text = mod.SW;
                    lblSoftwareMOD.Font = bold;
                }
                if (mod.UpgradeSoftware != "")
                {
                    lblUpdSoftwareMOD.Text = mod.UpgradeSoftware;
                    lblUpdSoftwareMOD.Font = bold;
                }
                // The counter appears only for entries with a manager code, so it is not shown for
                // the placeholder.
                if(mod.ManCode != "")
                {
                    lblNumMod.Text = "(" + nMod + "/" + totMod + ")";
                }
            }
        }
        /// <summary>
        /// Resetta le label
        /// </summary>
        private void ResetLabel()
        {
            // Resets only the MOD-detail section; the device labels filled in Load are left
            // unchanged.
            string no_data = MultiLang.ml.ml_string(266, "No data");

            Font standard = new Font(lblNote.Font, FontStyle.Italic);
            Font bold = new Font(lblNote.Font, FontStyle.Bold);

            lblNote.Font = standard;
            lblNote.Text = no_data;

            lblManCode.Font = standard;
            lblManCode.Text = no_data;

            lblChassisMOD.Font = standard;
            lblChassisMOD.Text = no_data;

            lblHardwareMOD.Font = standard;
            lblHardwareMOD.Text = no_data;

            lblProtocolCodeMOD.Font = standard;
            lblProtocolCodeMOD.Text = no_data;

            lblSoftwareMOD.Font = standard;
            lblSoftwareMOD.Text = no_data;

            lblUpdSoftwareMOD.Font = standard;
            lblUpdSoftwareMOD.Text = no_data;

            lblNumMod.Text = "";
        }

        /// <summary>
        /// Evento di cancellazione del file 
        /// </summary>
        private void btnDeleteMod_Click(object sender, EventArgs e)
        {
            // A disabled combo means only the placeholder is present, so there is nothing to
            // delete.
            if (cmbListaFile.Enabled == true)
            {
                if ((cmbListaFile.SelectedItem as MyGeniusMod) != null)
                {
                    // The selected MOD is wrapped in a one-element array because CancellaFileMOD
                    // and DeleteFileList take a list.
                    CancellaFileMOD(new MyGeniusMod[] { cmbListaFile.SelectedItem as MyGeniusMod });
                }
            }
        }
        /// <summary>
        /// Cancellazione del file specificato
        /// </summary>
        /// <param name="myGeniusFile">Lista del file specificato</param>
        private void CancellaFileMOD(MyGeniusMod[] myGeniusFile)
        {
            int lastWrite;
            // The in-use check applies only when the last-write value is a list index (below 16).
            if (ProcEStato.GetLastWrite(out lastWrite) && lastWrite < 16)
            {
                foreach (MyGeniusMod mod in myGeniusFile)
                {
                    try
                    {
                        // Entries are compared by their display text against ListaFile at the
                        // last-write index. If that lookup throws, the catch ignores it and the
                        // delete goes ahead.
                        if (mod.ToString() == ListaFile[lastWrite].ToString())
                        {
                            MessageBox.Show(MultiLang.ml.ml_string(615, "Unable to delete the file, the file is currently loaded on the vehicle.")
                                + "\n" + MultiLang.ml.ml_string(616, "Operation canceled.")
                                , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            string question = MultiLang.ml.ml_string(291, "Are you sure to delete file: \n");
            foreach (MyGeniusMod mod in myGeniusFile)
                question = question + mod.ToString() + " ";
            // Only Yes continues; No, Cancel or closing the box leave everything unchanged.
            if (!(MessageBox.Show(question + " ?", 
                    "Question", 
                    MessageBoxButtons.YesNoCancel, 
                    MessageBoxIcon.Asterisk) == DialogResult.Yes))
                return;

            // Each entry is marked with Action Delete before the list is handed to DeleteFileList.
            foreach (MyGeniusMod mod in myGeniusFile)
                mod.Action = MYGAction.Delete;
            Error err;

            if (!ProcEStato.DeleteFileList(ref myGeniusFile))
            {
                err = ProcEStato.getLastError();
                Visualizza(err);
            }
            else
            {
                // Entries are removed from the combo only when DeleteFileList succeeds; ListaFile
                // itself is not changed.
                foreach (MyGeniusMod mod in myGeniusFile)
                {
                    try
                    {
                        cmbListaFile.Items.Remove(mod);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The counter total is recounted after any attempt. Example: three entries and one
            // deleted gives totMod 2, and the first remaining entry shows "(1/2)".
            totMod = cmbListaFile.Items.Count;

            // Adds the placeholder if the list is now empty, then selects the first entry, which
            // refreshes the MOD labels.
            ControllaVuoto();
            if (cmbListaFile.Items.Count > 0)
                cmbListaFile.SelectedIndex = 0;
        }

        private void btnDocProt_Click(object sender, EventArgs e)
        {
            DownloadSerialMan(GStatus.PrtCode);
        }

        private bool DownloadSerialMan(string prtCode)
        {
            // The document window gets this form's size and location. The document name is built
            // as "FLASH_" + prtCode + "_MYG" and opened with "SERIAL".
            m_DocProt = new DocsProtAndPlugin();
            m_DocProt.m_SizeWidth = Size.Width;
            m_DocProt.m_SizHeight = Size.Height;
            m_DocProt.m_Location = Location;
            m_DocProt.b_openSerialDocsDir = false;
            
            if (prtCode != null && prtCode != "")
            {
                m_DocProt.OpenDoc("FLASH_" + prtCode + "_MYG", "SERIAL");
            }

            // Returns true even when prtCode is empty and no document is opened.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inizializzazione del form, gestione delle labels e delle controi da visualizzare
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyGStatus));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblIDCode = new System.Windows.Forms.Label();
            this.lblGosVer = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCodClient = new System.Windows.Forms.Label();
            this.lblCodMan = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblChassis = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblUpdSoftware = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSoftware = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblHardware = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProtocolCode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNumMod = new System.Windows.Forms.Label();
            this.btnDeleteMod = new System.Windows.Forms.Button();
            this.lblChassisMOD = new System.Windows.Forms.Label();
            this.lblUpdSoftwareMOD = new System.Windows.Forms.Label();
            this.lblSoftwareMOD = new System.Windows.Forms.Label();
            this.lblHardwareMOD = new System.Windows.Forms.Label();
            this.lblProtocolCodeMOD = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbListaFile = new System.Windows.Forms.ComboBox();
            this.lblManCode = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblNote1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblLastFileUpl = new System.Windows.Forms.Label();
            this.lblFileVersion = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDocProt = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblIDCode);
            this.groupBox1.Controls.Add(this.lblGosVer);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.lblCodClient);
            this.groupBox1.Controls.Add(this.lblCodMan);
            this.groupBox1.Controls.Add(this.lblSerialNumber);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblChassis);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblUpdSoftware);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblSoftware);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblHardware);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblProtocolCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblIDCode
            // 
            resources.ApplyResources(this.lblIDCode, "lblIDCode");
            this.lblIDCode.AutoEllipsis = true;
            this.lblIDCode.Name = "lblIDCode";
            // 
            // lblGosVer
            // 
            resources.ApplyResources(this.lblGosVer, "lblGosVer");
            this.lblGosVer.AutoEllipsis = true;
            this.lblGosVer.Name = "lblGosVer";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // lblCodClient
            // 
            resources.ApplyResources(this.lblCodClient, "lblCodClient");
            this.lblCodClient.AutoEllipsis = true;
            this.lblCodClient.Name = "lblCodClient";
            // 
            // lblCodMan
            // 
            resources.ApplyResources(this.lblCodMan, "lblCodMan");
            this.lblCodMan.AutoEllipsis = true;
            this.lblCodMan.Name = "lblCodMan";
            // 
            // lblSerialNumber
            // 
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.AutoEllipsis = true;
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // lblChassis
            // 
            resources.ApplyResources(this.lblChassis, "lblChassis");
            this.lblChassis.AutoEllipsis = true;
            this.lblChassis.Name = "lblChassis";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lblUpdSoftware
            // 
            resources.ApplyResources(this.lblUpdSoftware, "lblUpdSoftware");
            this.lblUpdSoftware.AutoEllipsis = true;
            this.lblUpdSoftware.Name = "lblUpdSoftware";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblSoftware
            // 
            resources.ApplyResources(this.lblSoftware, "lblSoftware");
            this.lblSoftware.AutoEllipsis = true;
            this.lblSoftware.Name = "lblSoftware";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblHardware
            // 
            resources.ApplyResources(this.lblHardware, "lblHardware");
            this.lblHardware.AutoEllipsis = true;
            this.lblHardware.Name = "lblHardware";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblProtocolCode
            // 
            resources.ApplyResources(this.lblProtocolCode, "lblProtocolCode");
            this.lblProtocolCode.AutoEllipsis = true;
            this.lblProtocolCode.Name = "lblProtocolCode";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.Name = "lblStatus";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNumMod);
            this.groupBox2.Controls.Add(this.btnDeleteMod);
            this.groupBox2.Controls.Add(this.lblChassisMOD);
            this.groupBox2.Controls.Add(this.lblUpdSoftwareMOD);
            this.groupBox2.Controls.Add(this.lblSoftwareMOD);
            this.groupBox2.Controls.Add(this.lblHardwareMOD);
            this.groupBox2.Controls.Add(this.lblProtocolCodeMOD);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cmbListaFile);
            this.groupBox2.Controls.Add(this.lblManCode);
            this.groupBox2.Controls.Add(this.lblNote);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblNote1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblNumMod
            // 
            resources.ApplyResources(this.lblNumMod, "lblNumMod");
            this.lblNumMod.Name = "lblNumMod";
            // 
            // btnDeleteMod
            // 
            resources.ApplyResources(this.btnDeleteMod, "btnDeleteMod");
            this.btnDeleteMod.Name = "btnDeleteMod";
            this.btnDeleteMod.UseVisualStyleBackColor = true;
            this.btnDeleteMod.Click += new System.EventHandler(this.btnDeleteMod_Click);
            // 
            // lblChassisMOD
            // 
            resources.ApplyResources(this.lblChassisMOD, "lblChassisMOD");
            this.lblChassisMOD.AutoEllipsis = true;
            this.lblChassisMOD.Name = "lblChassisMOD";
            // 
            // lblUpdSoftwareMOD
            // 
            resources.ApplyResources(this.lblUpdSoftwareMOD, "lblUpdSoftwareMOD");
            this.lblUpdSoftwareMOD.AutoEllipsis = true;
            this.lblUpdSoftwareMOD.Name = "lblUpdSoftwareMOD";
            // 
            // lblSoftwareMOD
            // 
            resources.ApplyResources(this.lblSoftwareMOD, "lblSoftwareMOD");
            this.lblSoftwareMOD.AutoEllipsis = true;
            this.lblSoftwareMOD.Name = "lblSoftwareMOD";
            // 
            // lblHardwareMOD
            // 
            resources.ApplyResources(this.lblHardwareMOD, "lblHardwareMOD");
            this.lblHardwareMOD.AutoEllipsis = true;
            this.lblHardwareMOD.Name = "lblHardwareMOD";
            // 
            // lblProtocolCodeMOD
            // 
            resources.ApplyResources(this.lblProtocolCodeMOD, "lblProtocolCodeMOD");
            this.lblProtocolCodeMOD.AutoEllipsis = true;
            this.lblProtocolCodeMOD.Name = "lblProtocolCodeMOD";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cmbListaFile
            // 
            this.cmbListaFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListaFile.FormattingEnabled = true;
            resources.ApplyResources(this.cmbListaFile, "cmbListaFile");
            this.cmbListaFile.Name = "cmbListaFile";
            this.cmbListaFile.SelectedIndexChanged += new System.EventHandler(this.cmbListaFile_SelectedIndexChanged);
            // 
            // lblManCode
            // 
            resources.ApplyResources(this.lblManCode, "lblManCode");
            this.lblManCode.AutoEllipsis = true;
            this.lblManCode.Name = "lblManCode";
            // 
            // lblNote
            // 
            resources.ApplyResources(this.lblNote, "lblNote");
            this.lblNote.AutoEllipsis = true;
            this.lblNote.Name = "lblNote";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblNote1
            // 
            resources.ApplyResources(this.lblNote1, "lblNote1");
            this.lblNote1.Name = "lblNote1";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLastFileUpl
            // 
            resources.ApplyResources(this.lblLastFileUpl, "lblLastFileUpl");
            this.lblLastFileUpl.Name = "lblLastFileUpl";
            // 
            // lblFileVersion
            // 
            resources.ApplyResources(this.lblFileVersion, "lblFileVersion");
            this.lblFileVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFileVersion.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblFileVersion.Name = "lblFileVersion";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnDocProt
            // 
            resources.ApplyResources(this.btnDocProt, "btnDocProt");
            this.btnDocProt.Name = "btnDocProt";
            this.btnDocProt.UseVisualStyleBackColor = true;
            this.btnDocProt.Click += new System.EventHandler(this.btnDocProt_Click);
            // 
            // MyGStatus
            // 
            this.AcceptButton = this.btnClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDocProt);
            this.Controls.Add(this.lblFileVersion);
            this.Controls.Add(this.lblLastFileUpl);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyGStatus";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.MyGStatus_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
