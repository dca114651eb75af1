using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using System.Windows.Forms;

using System.IO;

using System.Threading;
using Microsoft.Win32;

using System.Xml;

using System.Runtime.InteropServices;





namespace MyGeniusClient
{
    public partial class wcProcedure
    {

        #region CONSTANTS

        // minima versione del DWGeniusCom che consente accesso a devices
        private const int DWGENMINVER = 23;

        /// <summary>
        /// All-F NUP marker that means a slot has no NUP. MOD files carrying it are deleted by
        /// ClearFileWithoutNUP and are never sent to EraseMygeniusNUP.
        /// </summary>
        internal const string NULLNUPSTRING = "FFFFFFFFFFFFFFFF";

        // Mask of status
        public const uint MASK_STATES = 0x000000FF;
        /// <summary>
        /// Option flags live in the second byte of the status word. The state checks clear them
        /// with MASK_STATES before matching, while ReqMyGeniusChangeFam masks with this constant to
        /// compare the options against RESET_W_CODES. For example, a word of 0x0512 splits into
        /// state 0x12 and options 0x0500.
        /// </summary>
        public const uint MASK_OPTIONS = 0x0000FF00;

        /// <summary>
        /// Number of MOD slots on the device, MYGFile0.MOD to MYGFile9.MOD. Slot indices are cast
        /// to short for the NUP and MD5 lookups.
        /// </summary>
        private const int MAXFILE = 10;
        /// <summary>
        /// Prefix of every device file name built here: MYGFile0.MOD to MYGFile9.MOD for slots, and
        /// MYGFile.id or MYGFile.idr for readings. ClearFileWithoutNUP writes the same prefix as a
        /// literal, so the two spellings have to change together.
        /// </summary>
        private const string m_cBASENAME = "MYGFile";
        /// <summary>
        /// Device folder that holds the MOD slots. ModQuantity and SetMyGeniusStatus list it, and
        /// uplToGenius writes the decrypted MOD part there.
        /// </summary>
        private const string m_cWRITEDIR = "\\File\\Write";
        /// <summary>
        /// One length serves both to allocate each NUP buffer with CreateBuffer and as the NUP
        /// length argument to MYGReadClientFiles, so the allocation and the length handed to the
        /// DLL always stay equal.
        /// </summary>
        private const int m_nNUPSIZE = 9;

        /// <summary>
        /// Client file type that holds both an ORI and a MOD, reached through selectors 1 and 2.
        /// </summary>
        private const int m_nFPF_TYPE_ORIMOD = 0x06;


        #endregion


        #region DEL_VAR
        /// <summary>
        /// Full path of DWGeniusComm.dll in the Windows system directory. The constructor builds it
        /// once, and it is reused in both the missing-file message and the regsvr32 hint.
        /// </summary>
        private string m_cDllPath;

        /// <summary>
        /// The COM object that every device operation goes through. It also keeps the link, the
        /// current device folder, the file search position and the last downloaded buffer, so the
        /// order of calls made on one instance matters.
        /// </summary>
        public DWGeniusCommLib.GeniusDeviceClass MyGenius;

        /// <summary>
        /// Licence row cached after the first successful LeggiLicenza. readFromGenius, uplToGenius
        /// and ReadFileInfo call LeggiLicenza only while this is null. It supplies PriKClient to
        /// the client-file read calls, and PubKManager, PubKClient and both codes to
        /// MYGCreateClientFile. Nothing here resets it, so the first licence read stays in use for
        /// the life of the instance.
        /// </summary>
        private MYGClientLicense.MYGCLicenseRow License;

        private bool bInitialized;


        /// <summary>
        /// Lets callers size their own slot arrays. ModQuantity always returns an array of this
        /// length, indexed by slot number.
        /// </summary>
        public int MaxModFile
        {
            get { return MAXFILE; }
        }

        /// <summary>
        /// Shared error slot. Failing methods either replace it with a new Error built from a COM,
        /// DLL or state code, or change only its Caption and Message. Most success paths leave it
        /// untouched, so its content means something only after a method has returned false.
        /// DeleteFileList and ABLUpload reset it to code 0 at their start.
        /// </summary>
        private Error LastError = new Error(0, ErrorSource.COM);

        /// <summary>
        /// Table from the most recent licence parse in LeggiLicenza. It is replaced on every parse,
        /// whatever the row count, and License points at its only row when there is exactly one.
        /// </summary>
        private MYGClientLicense.MYGCLicenseDataTable dtLicense = new MYGClientLicense.MYGCLicenseDataTable();

        /// <summary>
        /// Display names for the device types. Index 0 is the text for an unplugged or unrecognized
        /// device, and indices 1 to 3 hold the three device names.
        /// </summary>
        public string[] m_DeviceType = {"not plugged or not recognized",
                                            "Genius" ,
                                                "NewGenius"  ,
                                                        "MyGenius"   };


        #endregion


        #region INIT

        /// <summary>
        /// Locates DWGeniusComm.dll and creates the COM device object. When the DLL is missing or
        /// cannot be registered, a message box is shown and the instance is left without a device
        /// object. The caller gets no exception in those two cases.
        /// </summary>
        public wcProcedure()
        {
            m_cDllPath = System.IO.Path.Combine(CShell32.GetSystemDirectory(), "DWGeniusComm.dll");

            // The file test runs before any COM creation, so a missing DLL is reported with its
            // exact path rather than as a class creation failure.
            if (!System.IO.File.Exists(m_cDllPath))
            {
                MessageBox.Show("DWGeniusCom not found.\n" + m_cDllPath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }


            // The COM object is created here. If that fails, one attempt is made to register the
            // DLL before retrying. On an early return MyGenius stays null, and later calls will
            // throw.
            if (MyGenius == null)
            {
                try
                {
                    MyGenius = new DWGeniusCommLib.GeniusDeviceClass();
                }
                catch (Exception)
                {
                    // Registration is tried only after the first creation has thrown. If
                    // RegisterDWGCom returns false, the user is shown the exact regsvr32 command
                    // for m_cDllPath and construction ends.
                    if (!MyGeniusClient.CSharpExtend.RegisterDWGCom())
                    {
                        MessageBox.Show("DWGeniusCom not register, run cmd command \"regsvr32 " + m_cDllPath + "\"");

                        return;
                    }

                    // This second creation sits outside any try, so if it throws again the
                    // exception propagates out of the constructor.
                    MyGenius = new DWGeniusCommLib.GeniusDeviceClass();
                }
            }
        }
        #endregion



        /// <summary>
        /// Returns true for any COM version of DWGENMINVER or above. For example, 22 gives false,
        /// while 23 or 30 give true. MyGenius must exist, and no link is opened.
        /// </summary>
        public bool isCorrectVersion()
        {
            
            int nVer = MyGenius.Version;
            bool ret = true;

            // Version 23 is the lowest DWGeniusComm version that allows device access.
            if( nVer < DWGENMINVER )
                ret = false;

            return ret;


        }

        #region GENIUS_PROCEDURE

        /// <summary>
        /// Reports whether a device is attached and runs the one-time Initialize first. It never
        /// opens a link, and a failed Initialize returns false without touching LastError.
        /// </summary>
        public bool isPlugged()
        {
            // Initialize runs once per instance. A failure leaves the flag unset, so the next call
            // tries again.
            if ( ! bInitialized)
            {
                if (!MyGenius.Initialize()) 
                    return false;


                bInitialized = true;
            }

            if (MyGenius.IsPlugged)
                return true;
            else
                return false;
           
        }


        /// <summary>
        /// Downloads a reading from the device and seals it into an encrypted client file at
        /// dstPath, which is the full destination file name. The steps run in this order: check the
        /// download state, load the licence if it is not cached, connect, set the clock, look up
        /// the file with its fallbacks, download it, read the status, and encrypt. Each failure
        /// after connecting releases a link this call opened before returning false.
        /// </summary>
        public bool readFromGenius(String dstPath, String fileName)
        {

            bool ret = true;
            String fileDst = dstPath;
            // Records whether the connect below was done by this call. Only then do the exits
            // disconnect.
            bool bNeedDisconnect = true;

            uint wState = 0;


            bool dwlActive = false;
            STATES_ERROR erMex = STATES_ERROR.ER_OK;

            // The two-out overload returns false only when the device cannot be reached or its
            // status cannot be read. A reachable device in the wrong state returns true with
            // dwlActive false, and the next branch then stores erMex as a STATO error instead of a
            // COM one.
            if (!isDwnl(out dwlActive, out erMex))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }
            else if (!dwlActive)
            {
                ret = false;
                LastError = new Error((int)erMex, ErrorSource.STATO);
                return ret;
            }

            // The licence is needed for its keys and codes. LeggiLicenza changes the current path,
            // may connect and disconnect on its own and downloads the licence text, so it runs
            // before the reading is looked up and staged below.
            if (License == null && !LeggiLicenza())
            {
                ret = false;

                return ret;
            }

            // isDwnl has always closed the link by now, and LeggiLicenza closes any link it
            // opened, so this normally connects again and sets bNeedDisconnect. This call
            // therefore also closes the link at the end.
            if ( !IsConnect() )
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            // The device clock is set to the PC time before any file work. A failure here ends the
            // call with the COM error plus the date-time message tagged [1]; each place that sets
            // the clock uses its own tag number.
            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [1]");
                return ret;

            }

            // OWSetCurrentPath may create \\file\\Read before switching into it. The requested
            // name is looked up there first.
            if (!OWSetCurrentPath("\\file\\Read"))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            bool bFileFind = false;
            // FileExist reports two things: its return value says whether the query itself worked,
            // and bFileFind says whether the file is there. Only a failed query ends the call
            // here. A missing file moves on to the fallbacks.
            if (!MyGenius.FileExist(fileName, out bFileFind))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }






            // The lookup falls back in a fixed order: the requested name in \file\Read, then
            // MYGFile.id and then MYGFile.idr in \file\ID. The first one found is downloaded, and
            // fileName is overwritten to match it.
            if (!bFileFind)
            {
                if (!OWSetCurrentPath("\\file\\ID"))
                {
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    ret = false;
                    return ret;
                }

                // Only the name changes here and dstPath does not, so the fallback reading is
                // written to the same client file path the caller asked for.
                fileName = m_cBASENAME + ".id";

                if (!MyGenius.FileExist(fileName, out bFileFind))
                {
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    ret = false;
                    return ret;
                }
            }




            if (!bFileFind)
            {
                // This block runs only when MYGFile.id was missing as well, so the folder is
                // already \\file\\ID. Setting it again still drops and reopens the link inside
                // OWSetCurrentPath.
                if (!OWSetCurrentPath("\\file\\ID"))
                {
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    ret = false;
                    return ret;
                }

                fileName = m_cBASENAME + ".idr";

                if (!MyGenius.FileExist(fileName, out bFileFind))
                {
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    ret = false;
                    return ret;
                }
            }



            // With none of the three names present, the call fails with the COM error and the "no
            // reading" text appended, and the link opened here is released.
            if (!bFileFind)
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += MultiLang.ml.ml_string(532, "\nThere are no reading on MyGenius.");
                return ret;
            }

            #region NameProgram
            // The device display name is rebranded only when NameProgram holds something other
            // than the default "MyGenius". An empty setting also leaves the name as it is. Every
            // "MyGenius" inside the name is replaced.
            if (MyGeniusClient.Properties.Settings.Default.NameProgram != "MyGenius" && MyGeniusClient.Properties.Settings.Default.NameProgram != "")
            {
                MyGenius.DeviceDisplayName = MyGenius.DeviceDisplayName.Replace("MyGenius", MyGeniusClient.Properties.Settings.Default.NameProgram);
            }
            #endregion

            // DownloadBufferPtr returns a buffer owned by the COM object. Its size is read
            // afterwards from FileBufferSize, so nothing that reloads the buffer may run between
            // these two calls.
            IntPtr pBuffer = (IntPtr)(MyGenius.DownloadBufferPtr(fileName));
            if (pBuffer == IntPtr.Zero)
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();


                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                return ret;
            }

            // The status word is read after the download and handed to MYGCreateClientFile, so the
            // client file records the device state at the moment the reading was taken.
            if (!MyGenius.GetStatus(out wState))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                return ret;
            }

            // The device buffer is encrypted into a client file at fileDst. Both public keys and
            // both codes come from the cached licence, and the raw status word is embedded
            // unmasked. A return value of 0 means failure, and the details come from
            // MYGGetLastError.
            if (MGCInter.MYGCreateClientFile(
                    pBuffer,
                    (Int32)MyGenius.FileBufferSize,
                    fileDst,
                    (License.PubKManager),
                    (License.PubKClient),
                    (License.CodCliente),
                    (License.CodManager),
                    (int)wState)
                    == 0)
            {
                ret = false;

                // The DLL's own error code is stored with ErrorSource.DLL, so getLastError does
                // not append the COM error string to it. The call does not return here but falls
                // through to the shared disconnect below.
                int nRes = MGCInter.MYGGetLastError();

                LastError = new Error(nRes, ErrorSource.DLL);
            }

            // This single exit serves both the success path and the encryption failure, so the
            // link opened here is released in both cases.
            if (bNeedDisconnect)
                MyGenius.Disconnect();
            
            return ret;
        }


        /// <summary>
        /// Loads the licence stored on the device into License. It connects if needed, sets the
        /// clock, moves to \\System, and creates and uploads a new licence when MyGenius.lic is
        /// absent. It then downloads the licence text, releases the link and parses the text into a
        /// MYGClientLicense dataset. It returns true only when the parse yields exactly one row.
        /// </summary>
        private bool LeggiLicenza()
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [2]");
                return ret;

            }

            // The licence file lives in the device \\System folder. FileExist and DownloadTextFile
            // below use the bare file name relative to this folder.
            if (!OWSetCurrentPath("\\System"))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }

            bool bFileFind = false;
            
            // The return value of FileExist is not checked. If the call fails, bFileFind stays
            // false and the licence is regenerated.
            MyGenius.FileExist("MyGenius.lic", out bFileFind);
            if (!bFileFind)
            {
                // When no licence file exists, a new one is built from a manager key fetched from
                // the web service and uploaded before the read below.
                if (!CreateNewLicfile())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                    LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license."));
                    return ret;
                }
            }

            string strLic = "";
            // DownloadTextFile hands the whole licence back as a string, so no pointer, size or
            // DeleteFileBuffer step is involved here, unlike the buffer downloads elsewhere.
            if (!MyGenius.DownloadTextFile("MyGenius.lic", out strLic))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license."));
                return ret;
            }

            // The link is released before parsing, because the XML work below needs only the
            // downloaded text.
            if (bNeedDisconnect)
                MyGenius.Disconnect();

            StringReader Lic = new StringReader(strLic);
            XmlReaderSettings settings = new XmlReaderSettings();

            settings.IgnoreWhitespace = true;

            // IgnoreWhitespace keeps the indentation between elements from being read as text
            // while the dataset loads its rows.
            XmlReader reader = XmlReader.Create(Lic, settings);


            MYGClientLicense dsLic = new MYGClientLicense();
            // ReadXml is not inside a try, so malformed licence text throws XmlException to the
            // caller of LeggiLicenza instead of returning false.
            dsLic.ReadXml(reader);

            // dtLicense is replaced by the new table on every parse, even when the row count then
            // fails the check below.
            dtLicense = dsLic.MYGCLicense;

            // Exactly one licence row is required. With zero or several rows, License stays unset
            // and the call fails with "Unable to read license."
            if (dtLicense.Count == 1)
                License = dtLicense[0];
            else
            {
                LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license."));

                ret = false;
            }


            return ret;
        }
        /// <summary>
        /// Unpacks a client file with the cached licence and writes its MOD part into the first
        /// free MYGFile slot under \\File\\Write, returning that slot name in MyGFileName. For an
        /// ORI+MOD client file, the ORI part is sent first when the device holds no ORI yet. The
        /// upload state is checked first and the licence is loaded if needed. At the end, the link
        /// is released if this call opened it.
        /// </summary>
        public bool uplToGenius(String dstPath, String fileName,out string MyGFileName)
        {
            #region VAR
            bool ret = true;
            String adminFolder = "";
            String deleteFile = "";
            bool bNeedDisconnect = true;
            // Cleared first, so a failure before a slot is chosen returns an empty name.
            MyGFileName = "";
            #endregion

            #region CHECK DEVICE DOWNLOAD
            bool uplActive = false;
            STATES_ERROR erMex = STATES_ERROR.ER_OK;
            // The two-out isUpll returns false only on a connect or status failure. A device in
            // the wrong state gives uplActive false and an erMex code, which the next branch
            // stores as a STATO error.
            if (!isUpll(out uplActive, out erMex))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }
            else if (!uplActive)
            {
                ret = false;
                LastError = new Error((int)erMex, ErrorSource.STATO);
                return ret;
            }
            #endregion

            // The licence is loaded on first use only. Once License is set, later uploads skip the
            // device licence read.
            if (License == null && !LeggiLicenza())
            {
                ret = false;
                return ret;
            }

            #region CONNECT
            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;
            #endregion

            #region SET DATE TIME
            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [3]");
                return ret;

            }
            #endregion

            #region READ FILE
            // One info structure serves both selectors. After the ORI step the selector 2 call
            // refills it, so from there on its size and type describe the MOD part.
            MyGFpfINFODLL MYGInfoDLL = new MyGFpfINFODLL();

            // nStructSize must be set before the DLL call, which uses it to validate the structure
            // layout.
            MYGInfoDLL.nStructSize = Marshal.SizeOf(MYGInfoDLL);

            // Selector 1 reads the first file held in the client file. For ORI+MOD files (type
            // 0x06), selector 2 is then used to reach the MOD part.
            if (MGCInter.MYGGetClientFileInfo(fileName, License.PriKClient, MYGInfoDLL, 1) == 0)
            {
                ret = false;

                LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                return ret;
            }

            // Starts at selector 1, the only part of a single-file client file. It moves to 2 only
            // for ORI+MOD files.
            Int32 nSelFileFpf = 1;
            // For an ORI+MOD client file, the ORI part is first written to the device's read
            // folder, but only if the device has no ORI yet. After that the MOD is read through
            // selector 2.
            if (MYGInfoDLL.nFPFileType == m_nFPF_TYPE_ORIMOD)
            {
                // The ORI upload runs only when the device reports no ORI, so an ORI already on
                // the device is kept as it is.
                if (!MyGenius.IsOriPresentMyGenius())
                {//IF ORI NON PRESENTE
                    // MYGInfoDLL still describes selector 1 at this point, so nFileSize is the ORI
                    // size and the buffer fits the ORI exactly.
                    IntPtr pBufferOri = (IntPtr)(MyGenius.CreateBuffer(MYGInfoDLL.nFileSize));
                    IntPtr pBufferNUPOri = (IntPtr)(MyGenius.CreateBuffer(m_nNUPSIZE));

                    // Decrypts selector 1 into pBufferOri with the client private key and client
                    // code. The NUP output goes into its own separate buffer.
                    if (MGCInter.MYGReadClientFiles(fileName, pBufferOri, MYGInfoDLL.nFileSize, nSelFileFpf, License.PriKClient, License.CodCliente, pBufferNUPOri, m_nNUPSIZE) == 0)
                    {
                        ret = false;

                        LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                        return ret;
                    }

                    deleteFile = "MYGFile.ORI";

                    adminFolder = "\\file\\Read";

                    if (!OWSetCurrentPath(adminFolder))
                    {
                        ret = false;

                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        LastError.Message = (MultiLang.ml.ml_string(631, "Folder not found (") + m_cWRITEDIR + ")");
                        return ret;
                    }

                    // Slot type 0 sends the original file. The upload below uses type 1 for the
                    // modified one.
                    if (!MyGenius.SetFileAblMyGenius((Int16)0, (Int32)pBufferOri, MYGInfoDLL.nFileSize))
                    {
                        ret = false;

                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        return ret;
                    }
                    //clean method free


                    MyGenius.FreeBuffer((Int32)pBufferOri);
                    MyGenius.FreeBuffer((Int32)pBufferNUPOri);

                }

                /* set fileread flag */
                nSelFileFpf = 2;

                // If this call fails, an ORI already written above stays on the device while no
                // MOD is sent.
                if (MGCInter.MYGGetClientFileInfo(fileName, License.PriKClient, MYGInfoDLL, nSelFileFpf) == 0)
                {
                    ret = false;

                    LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                    return ret;
                }
            }
            #endregion


            #region PUT_FILE INTO MYGBUFFER AND SEND
            // Both buffers are allocated by the COM object. They are freed only on the success
            // path at the end of this region.
            IntPtr pBuffer = (IntPtr)(MyGenius.CreateBuffer(MYGInfoDLL.nFileSize));

            IntPtr pBufferNUP = (IntPtr)(MyGenius.CreateBuffer(m_nNUPSIZE));

            // The NUP output is read into a buffer of m_nNUPSIZE (9) bytes.
            if (MGCInter.MYGReadClientFiles(fileName, pBuffer, MYGInfoDLL.nFileSize, nSelFileFpf, License.PriKClient, License.CodCliente, pBufferNUP, m_nNUPSIZE) == 0)
            {
                ret = false;

                LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                return ret;
            }

            #region FIND FREE NAME
            // findFreeName overwrites adminFolder and deleteFile, replacing the values set for the
            // ORI step. adminFolder becomes the MOD file name that is returned to the caller.
            if (!findFreeName(dstPath, ref adminFolder, ref deleteFile))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }
            #endregion

            // The name is handed back before the upload, so a failure after this point still
            // leaves MyGFileName set to the chosen slot.
            MyGFileName = adminFolder;

            #region SET CURRENT PATH
            // findFreeName left the device in dstPath, so the write folder is selected again
            // before the upload.
            if (!OWSetCurrentPath(m_cWRITEDIR))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = (MultiLang.ml.ml_string(631, "Folder not found (") + m_cWRITEDIR + ")");
                return ret;
            }
            #endregion

            #region NameProgram
            // The display name is rebranded here the same way as in readFromGenius, before the
            // upload call.
            if (MyGeniusClient.Properties.Settings.Default.NameProgram != "MyGenius" && MyGeniusClient.Properties.Settings.Default.NameProgram != "")
            {
                MyGenius.DeviceDisplayName = MyGenius.DeviceDisplayName.Replace("MyGenius", MyGeniusClient.Properties.Settings.Default.NameProgram);
            }
            #endregion

            // Some hybridization because of same structure with second param of SetFileAblMyGenius and def functions
            if (!MyGenius.SetFileAblMyGenius(
                    (Int16)1,
                    (Int32)pBuffer,
                    MYGInfoDLL.nFileSize))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }


            // The MOD and NUP buffers are freed only after SetFileAblMyGenius has taken the data.
            MyGenius.FreeBuffer((Int32)pBuffer);
            MyGenius.FreeBuffer((Int32)pBufferNUP);
            #endregion

            if (bNeedDisconnect) 
                MyGenius.Disconnect();
            
            return ret;
        }

     
        /// <summary>
        /// Chooses the first MOD slot name in the device folder dstPath that does not yet exist,
        /// returns it in uplFileName, and fills delFileName from the check that follows the search.
        /// It connects when no link is open. On success it leaves the link open and the current
        /// folder at dstPath.
        /// </summary>
        private bool findFreeName(string dstPath, ref string uplFileName, ref string delFileName)
        {
            bool ret = true;
            bool fileExists = false;
            bool areAllFilesUsed = false;

            string strBaseName = m_cBASENAME;


            // The plugged test comes before Connect, so an unplugged device fails at once instead
            // of opening the retry dialog inside Connect.
            if (!MyGenius.IsPlugged)
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }

            // A link opened here is left open for the caller to use and close.
            if( !IsConnect() )
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }


            if (!MyGenius.SetDateTime(System.DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [4]");
                return ret;

            }


            // dstPath is a device folder here. It is passed straight to OWSetCurrentPath, which
            // creates it when it is missing.
            string cadminFolder = dstPath;
            int nIndex = 0;

            if (!OWSetCurrentPath(cadminFolder))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }

            // Probes MYGFile0.MOD to MYGFile9.MOD in order and stops at the first name that does
            // not exist. When index 9 is also taken, the counter wraps to 0 once and marks every
            // slot as used. A second full pass with all names still taken ends with "No free space
            // found".
            do
            {
                // Each name is MYGFile, then the index, then .MOD, so index 3 gives MYGFile3.MOD.
                uplFileName = strBaseName + nIndex.ToString() + ".MOD";

                if (!MyGenius.FileExist(uplFileName, out fileExists))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }


                nIndex++;
                // A worked case: if slots 0 to 9 all exist, the tenth probe (index 9) is found, so
                // nIndex becomes 10, the branch resets it to 0 and the loop ends because
                // fileExists was cleared. Slot 0 is then rechecked below.
                if (nIndex >= MAXFILE)
                {
                    // Both passes found every slot taken, so no free slot is reported.
                    if (fileExists)
                    {
                        ret = false;

                        LastError.Message = (MultiLang.ml.ml_string(298, "No free space found."));
                        LastError.SimpleMessage = (MultiLang.ml.ml_string(299, "Delete a MYGFile first."));
                        return ret;
                    }

                    nIndex =0;

                    fileExists = false;
                    areAllFilesUsed = true;
                }

            } while (fileExists);


            // nIndex now points past the last name probed. If slot 3 was the first free one, the
            // loop leaves nIndex at 4, and this check looks at MYGFile4.MOD rather than the free
            // name held in uplFileName.
            cadminFolder = strBaseName + nIndex.ToString() + ".MOD";
            if (!MyGenius.FileExist(cadminFolder, out fileExists))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }

            if (fileExists)
                areAllFilesUsed = true;


            // delFileName stays empty unless the wrap happened or the slot after the free one
            // exists. In either of those cases it names that next slot.
            if ( areAllFilesUsed == false )
                delFileName = "";
            else
                delFileName = strBaseName + nIndex.ToString() + ".MOD";


            // Returns true whenever the search and the closing check succeed. Only an unplugged
            // device, a COM failure or a second full pass with every slot taken returns false.
            return true;
        }

        /// <summary>
        /// Sets the device clock on the link that is already open and never connects.
        /// bNeedDisconnect is fixed to true, so a failed clock set also disconnects the link even
        /// though this method did not open it.
        /// </summary>
        public bool setdateTime()
        {
            bool ret = true;
            bool bNeedDisconnect = true;
            if (!MyGenius.SetDateTime(System.DateTime.Now))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.");
                return ret;

            }
            return ret;
        }

        /// <summary>
        /// Lists the MOD slots of \\File\\Write into ListaMyGenius after deleting MOD files that
        /// have no NUP. Each existing slot gets a MyGeniusMod with its name, folder, NUP and MD5,
        /// at the array position equal to its slot number. FileNumber grows by one for each file
        /// found.
        /// </summary>
        public bool ModQuantity(ref int FileNumber, ref MyGeniusMod[] ListaMyGenius)
        {
            #region VAR
            bool ret = true;
            String adminFolder = @m_cWRITEDIR;
            // The caller's array is replaced before anything else. After any later failure, the
            // caller holds a new array of MAXFILE entries, filled only up to the point of failure.
            ListaMyGenius = new MyGeniusMod[MAXFILE];

            bool bNeedDisconnect = true;
            #endregion

            #region CONNECT
            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;
            #endregion

            #region SET DATE TIME
            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [5]");
                return ret;

            }
            #endregion

            #region CREATE FOLDER AND CLEAR
            // OWSetCurrentPath creates the folder before switching, which is why the failure text
            // says "Creating" followed by the folder.
            if (!OWSetCurrentPath(adminFolder))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += "Creating " + adminFolder;
                return ret;
            }

            // Before the list is built, MOD files whose NUP entry is the all-F marker are deleted.
            // The list therefore holds only files with a NUP.
            if (!ClearFileWithoutNUP())
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }
            #endregion

            #region SEARCH THE MOD FILES AND ADD TO LIST
            int J = 0;
            for (J = 0; J < MAXFILE; J++)
            {
                bool bFileFind = false;

                string strFileName = m_cBASENAME + J + ".MOD";

                // A failed query stops the listing. Entries already placed in the array, and the
                // FileNumber increments made so far, remain.
                if (!MyGenius.FileExist(strFileName, out bFileFind))
                {
                    ret = false;
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }

                if (bFileFind)
                {
                    MyGeniusMod GFile = new MyGeniusMod();

                    GFile.GName = strFileName;
                    GFile.GPath = adminFolder;
                    // The NUP and MD5 entries are indexed by slot number, so array position J
                    // always matches MYGFile<J>.MOD. Empty slots stay null.
                    GFile.cNup = MyGenius.get_NupEntry((short)J);
                    // The MD5 is read per slot in the same way as the NUP, with the slot index
                    // passed as a short.
                    GFile.md5 = MyGenius.get_MD5Mod((short)J);
                    ListaMyGenius[J] = GFile;

                    // FileNumber is incremented, not reset, so the caller must pass 0 to get a
                    // plain count.
                    FileNumber++;
                }
            }
            #endregion

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            

            return ret;
        }

        /// <summary>
        /// Deletes every MOD slot file in the current folder whose NUP entry equals NULLNUPSTRING.
        /// LoadNUPTable runs first so that get_NupEntry returns the device's current table. Callers
        /// must set the current folder to \\File\\Write beforehand, because only bare file names
        /// are used. The first COM failure stops the loop and leaves earlier deletions in place.
        /// </summary>
        private bool ClearFileWithoutNUP()
        {
            bool ret = true;

            #region LOAD NUPTABLE
            if (!MyGenius.LoadNUPTable())
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }
            #endregion

            for (int J = 0; J < MAXFILE; J++)
            {
                // The NUP entry is read for every slot, including empty ones. Only slots whose
                // file exists are acted on.
                string NUPstring = MyGenius.get_NupEntry((short)J);
                string strFileName = "MYGFile" + J + ".MOD";

                bool bFileFind = false;
                if (!MyGenius.FileExist(strFileName, out bFileFind))
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }

                if (bFileFind == true)
                {
                    // string.Equals is an ordinal, case-sensitive match, so only the exact
                    // upper-case marker triggers a delete.
                    if (NUPstring.Equals(NULLNUPSTRING))
                    {
                        if (!MyGenius.RemoveFile(strFileName))
                        {
                            ret = false;
                            LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                            return ret;
                        }
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Returns the shared LastError object after decorating its message for display.
        /// </summary>
        public Error getLastError()
        {
            // For COM errors, the device's own error text is appended. Each call adds it again, so
            // repeated calls grow the message.
            if (LastError.ESource == ErrorSource.COM)
            {
                LastError.Message += " " + MyGenius.LastErrorString;
            }

            #region NameProgram
            // Under a rebranded NameProgram, every "MyGenius" in the message is replaced with it.
            if (MyGeniusClient.Properties.Settings.Default.NameProgram != "MyGenius" && MyGeniusClient.Properties.Settings.Default.NameProgram != "")
            {
                LastError.Message = LastError.Message.Replace("MyGenius", MyGeniusClient.Properties.Settings.Default.NameProgram);
            }
            #endregion

            return LastError;
        }

        /// <summary>
        /// Deletes from the device every list entry whose Action is Delete, in array order. For
        /// each one it switches to the entry's GPath, erases the NUP registration when the file
        /// exists and has a real NUP, and then removes the file if it is still there. The first COM
        /// failure stops the run and leaves the remaining entries untouched.
        /// </summary>
        public bool DeleteFileList(ref MyGeniusMod[] ListaFile)
        {

            bool ret = true;
            bool bFileFind = false;
            
            // Reset to code 0, so a run that succeeds or deletes nothing does not leave an older
            // error behind.
            LastError = new Error(0, ErrorSource.DLL);

            bool bNeedDisconnect = true;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;


            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [6]");
                return ret;

            }

            // Only entries marked Delete are processed, and null slots are skipped. The NUP is
            // erased before the file is removed.
            for (int j = 0; j < ListaFile.GetLength(0); j++)
            {
                if (ListaFile[j] != null)
                {
                    if (ListaFile[j].Action == MYGAction.Delete)
                    {
                        // Each entry sets its own folder, so one list may hold files from
                        // different folders. The switch also reconnects the link each time.
                        if (!OWSetCurrentPath(ListaFile[j].GPath))
                        {
                            ret = false;
                            LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                            return ret;
                        }

                        if (!MyGenius.FileExist(ListaFile[j].GName, out bFileFind))
                        {
                            ret = false;

                            LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                            return ret;
                        }

                        // The file's NUP registration is dropped only for files that still exist
                        // and have a real NUP. The all-F marker means there is none to erase.
                        if (bFileFind && ListaFile[j].cNup != NULLNUPSTRING )
                        {
                            // The return value of EraseMygeniusNUP is not checked. The second
                            // existence test below decides whether RemoveFile still has work to
                            // do.
                            MyGenius.EraseMygeniusNUP(ListaFile[j].cNup);
                        }

                        // The existence check is repeated, because the NUP erase may already have
                        // removed the file.
                        if (!MyGenius.FileExist(ListaFile[j].GName, out bFileFind))
                        {
                            ret = false;

                            LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                            return ret;
                        }

                        if (bFileFind)
                        {
                            if (!MyGenius.RemoveFile(ListaFile[j].GName))
                            {
                                ret = false;

                                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                                return ret;
                            }
                        }
                    }
                }
            }

            if(bNeedDisconnect)
                MyGenius.Disconnect();

            // Returns a literal true, because each failure above has already returned false.
            return true;
        }



        /// <summary>
        /// Uploads a local ABL file to the device by copying it to a temp file and passing that
        /// path to UploadABLDirect. Every exit, including the early returns inside the try, passes
        /// through the finally block. bNeedDisconnect starts true, so even the unplugged and
        /// connect-failure exits call Disconnect.
        /// </summary>
        public bool ABLUpload(String ABLPath)
        {
            // Reset to code 0, so a successful upload leaves no older error in place.
            LastError = new Error(0, ErrorSource.DLL);

            bool ret = true;
            bool bNeedDisconnect = true;

            try
            {
                // The plugged test comes first, so an absent device fails without the retry dialog
                // in Connect.
                if (!MyGenius.IsPlugged)
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                    return ret;
                }


                if (!IsConnect())
                {
                    if (!Connect())
                    {
                        ret = false;
                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                        return ret;
                    }

                    bNeedDisconnect = true;
                }
                else
                    bNeedDisconnect = false;


                if (!MyGenius.SetDateTime(DateTime.Now))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [7]");
                    return ret;
                }


                // The ABL is copied to a fixed temp name before upload, which overwrites any
                // earlier copy. Failure to delete it afterwards is ignored.
                string abl_tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MyGenius.abl");


                try
                {
                    // The third argument allows overwriting, so a MyGenius.abl left in the temp
                    // folder by an earlier call is replaced.
                    System.IO.File.Copy(ABLPath, abl_tempPath, true);
                }
                catch (Exception)
                {
                    ret = false;

                    // A local copy failure is stored as COM code 0 with a fixed caption and
                    // message, so getLastError still adds the device error string to it.
                    LastError = new Error(0, ErrorSource.COM);
                    LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                    LastError.Message = (MultiLang.ml.ml_string(302, "Error uploading ABL file"));
                    return ret;
                }

                if (!MyGenius.UploadABLDirect(abl_tempPath))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    // The device error string is appended here, and getLastError appends it a
                    // second time for this COM error.
                    LastError.Message += MyGenius.LastErrorString;
                    return ret;
                }

                try
                {
                    // The temp copy is deleted only after a successful upload. After a failed
                    // upload it stays in the temp folder until the next copy overwrites it.
                    System.IO.File.Delete(abl_tempPath);
                }
                catch (Exception)
                {
                }

            }
            catch (Exception ex)
            {
                ret = false;

                // For any other exception, the exception text becomes the message and
                // SimpleMessage carries the short fixed text.
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Icon = MessageBoxIcon.Error;
                LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                LastError.Message = ex.Message;
                LastError.SimpleMessage = (MultiLang.ml.ml_string(304, "Unable to upload ABL file"));

                return ret;
            }
            finally
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();
            }

            return ret;
        }

        /// <summary>
        /// Installs a device update from cabPath through UpdateGenius. The state gate comes from
        /// isUdtl, followed by the usual connect and clock steps. An exception is shown to the user
        /// in a message box with its text, and the method returns false without storing anything in
        /// LastError.
        /// </summary>
        public bool Update(String cabPath)
        {
            bool ret = true;
            bool bUdtActive = false;
  
            bool bNeedDisconnect = true;
            
            try
            {
                if (!isUdtl(out bUdtActive))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }

                if (!bUdtActive)
                {
                    ret = false;

                    // State error code 2 is used when updates are not allowed. The check is
                    // hardcoded to true.
                    LastError = new Error(2, ErrorSource.STATO);
                    return ret;
                }

                if (!IsConnect())
                {
                    if (!Connect())
                    {
                        ret = false;
                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                        return ret;
                    }

                    bNeedDisconnect = true;
                }
                else
                    bNeedDisconnect = false;

                if (!MyGenius.SetDateTime(DateTime.Now))
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                    ret = false;
                    return ret;
                }


                if (!MyGenius.UpdateGenius(cabPath, false, false))
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                    ret = false;
                    return ret;
                }

                if (bNeedDisconnect)
                    MyGenius.Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MultiLang.ml.ml_string(303, "Error while updating: \n") + ex.Message,
                            MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ret = false;
            }

            return ret;
        }
        #endregion


        #region STATUS
        /// <summary>
        /// Public form of the download check. A failed device query stores the COM error, and a
        /// wrong state stores the state code as a STATO error. ER_AZNNDISPONIBILE keeps the return
        /// true with dwlActive false, while ER_INESISTENTE turns the return false.
        /// </summary>
        public bool isDwnl(out bool dwlActive)
        {
            dwlActive = false;

            STATES_ERROR erMex = STATES_ERROR.ER_OK;
            bool ret = isDwnl(out dwlActive, out erMex);
            // erMex stays ER_OK whenever the inner call fails, so at most one of the two error
            // assignments below takes effect.
            if (!ret)
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

            if (erMex != STATES_ERROR.ER_OK)
            {
                if (erMex == STATES_ERROR.ER_INESISTENTE)
                    ret = false;

                LastError = new Error((int)erMex, ErrorSource.STATO);

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Reads the device state byte and maps it to download permission. ACKNOWLEDGE_DEVICE and
        /// DOWNLOAD_ACTIVE allow it, the seven listed states give ER_AZNNDISPONIBILE, and any other
        /// value gives ER_INESISTENTE. It returns false only when Connect or GetStatus fails.
        /// </summary>
        internal bool isDwnl(out bool dwlActive, out STATES_ERROR erMex)
        {
            bool ret = true;
            dwlActive = false;
            uint wState = 0;
            erMex = STATES_ERROR.ER_OK;

            bool bNeedDisconnect = true;
            try
            {
                // Connect is called unconditionally and the finally block always disconnects. A
                // link the caller already had is therefore closed here. That is why readFromGenius
                // reconnects after calling this.
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }
                bNeedDisconnect = true;



                if (!MyGenius.GetStatus(out wState))
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();

                    ret = false;
                    return ret;
                }

                // Only the low byte (MASK_STATES) carries the device state. The second byte
                // (MASK_OPTIONS) holds option flags, and these must be stripped before the switch,
                // or no case would match.
                wState &= MASK_STATES;

                // For example, a masked state of DOWNLOAD_ACTIVE sets dwlActive true and leaves
                // erMex at ER_OK, while RECOGNIZED leaves dwlActive false with ER_AZNNDISPONIBILE.
                switch (wState)
                {
                    case (uint)StatiMyGenius.ACKNOWLEDGE_DEVICE:
                    case (uint)StatiMyGenius.DOWNLOAD_ACTIVE:
                        dwlActive = true;
                        break;
                    case (uint)StatiMyGenius.INITIALIZED:
                    case (uint)StatiMyGenius.ACKNOWLEDGE:
                    case (uint)StatiMyGenius.RECOGNIZED:
                    case (uint)StatiMyGenius.FINETRAFF_MODE:
                    case (uint)StatiMyGenius.FAMILY_NOT_RECOGNIZED:
                    case (uint)StatiMyGenius.LICENSING_PROCEDURE:
                    case (uint)StatiMyGenius.AGREED_UPLOAD:
                        erMex = STATES_ERROR.ER_AZNNDISPONIBILE;
                        break;
                    default:
                        erMex = STATES_ERROR.ER_INESISTENTE;
                        break;
                }
            }

            finally
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();
            }

            return ret;
        }




        /// <summary>
        /// Public form of the upload check, handled the same way as isDwnl. ER_INESISTENTE makes it
        /// return false, and any state code is stored as a STATO error.
        /// </summary>
        public bool isUpll(out bool uplActive)
        {
            uplActive = false;
            STATES_ERROR erMex = STATES_ERROR.ER_OK;
            bool ret = isUpll(out uplActive, out erMex);
            if (!ret)
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

            if (erMex != STATES_ERROR.ER_OK)
            {
                if (erMex == STATES_ERROR.ER_INESISTENTE)
                    ret = false;

                LastError = new Error((int)erMex, ErrorSource.STATO);

                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Reads the state byte and maps it to upload permission. AGREED_UPLOAD, ACKNOWLEDGE_UPLOAD
        /// and UPLOAD_ACTIVE allow it, the seven listed states give ER_AZNNDISPONIBILE, and any
        /// other value gives ER_INESISTENTE. Unlike isDwnl, it keeps a link the caller already had.
        /// </summary>
        private bool isUpll(out bool uplActive, out STATES_ERROR erMex)
        {
            bool ret = true;

            uplActive = false;
            uint wState = 0;
            erMex = STATES_ERROR.ER_OK;

            bool bNeedDisconnect = true;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.GetStatus(out wState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                ret = false;
                return ret;
            }

            // The link is released before the state is decoded, because only the status word is
            // needed from here on.
            if (bNeedDisconnect)
                MyGenius.Disconnect();

            wState &= MASK_STATES;

            // For example, AGREED_UPLOAD and UPLOAD_ACTIVE both give uplActive true with ER_OK,
            // while DOWNLOAD_ACTIVE gives false with ER_AZNNDISPONIBILE.
            switch (wState)
            {
                case (uint)StatiMyGenius.AGREED_UPLOAD:
                    uplActive = true;
                    break;
                case (uint)StatiMyGenius.ACKNOWLEDGE_UPLOAD:
                case (uint)StatiMyGenius.UPLOAD_ACTIVE:
                    uplActive = true;
                    break;
                case (uint)StatiMyGenius.INITIALIZED:
                case (uint)StatiMyGenius.ACKNOWLEDGE:
                case (uint)StatiMyGenius.RECOGNIZED:
                case (uint)StatiMyGenius.ACQ_AGREED:
                case (uint)StatiMyGenius.FINETRAFF_MODE:
                case (uint)StatiMyGenius.ACKNOWLEDGE_DEVICE:
                case (uint)StatiMyGenius.DOWNLOAD_ACTIVE:
                    erMex = STATES_ERROR.ER_AZNNDISPONIBILE;
                    break;
                default:
                    erMex = STATES_ERROR.ER_INESISTENTE;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Leaves the link open when it has to connect itself. wStatus holds only the state byte.
        /// </summary>
        internal bool StatusDelGenius(ref uint wStatus)
        {
            bool ret = true;
            wStatus = 0x0000;
            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }
            }

            if (!MyGenius.GetStatus(out wStatus))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                ret = false;
                return ret;
            }
            wStatus = wStatus & MASK_STATES;

            return ret;
        }

        /// <summary>
        /// Sets isVirgin true only when the state byte is INITIALIZED. Option bits are masked off
        /// first, so INITIALIZED with option flags still counts. It returns false only when
        /// connecting or reading the status fails.
        /// </summary>
        internal bool isVirgin(out bool isVirgin)
        {
            bool ret = true;
            bool bNeedDisconnect = true;
            uint wState = 0;
            
            isVirgin = false;


            if(!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.GetStatus(out wState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                ret = false;
                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            wState &= MASK_STATES;
            
            switch (wState)
            {
                case (uint)StatiMyGenius.INITIALIZED:
                    isVirgin = true;
                    break;
                default:
                    isVirgin = false;
                    break;
            }
            
            return ret;
        }

        /// <summary>
        /// Public form of the update check. erMex is handled as in isDwnl, and isToUpd carries the
        /// answer.
        /// </summary>
        public bool isInitialized(out bool isToUpd)
        {
            isToUpd = false;
            STATES_ERROR erMex = STATES_ERROR.ER_OK;
            bool ret = isInitialized(out isToUpd, out erMex);
            if (!ret)
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

            if (erMex != STATES_ERROR.ER_OK)
            {
                if (erMex == STATES_ERROR.ER_INESISTENTE)
                    ret = false;

                LastError = new Error((int)erMex, ErrorSource.STATO);

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Decides whether the device must be updated. The GOS version is tried first against the
        /// GosVersonToUpdate setting. If that does not decide, the state byte does: INITIALIZED and
        /// POST_CHIPPING set isToUpd, the seven listed states give ER_AZNNDISPONIBILE, and any
        /// other value gives ER_INESISTENTE.
        /// </summary>
        private bool isInitialized(out bool isToUpd, out STATES_ERROR erMex)
        {
            bool ret = true;
            isToUpd = false;
            uint wState = 0;
            erMex = STATES_ERROR.ER_OK;

            bool bNeedDisconnect = true;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.GetStatus(out wState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                ret = false;
                return ret;
            }


            // A link opened here is released before the version read, so getGOSVersion opens its
            // own link when it needs one.
            if (bNeedDisconnect)
                MyGenius.Disconnect();

            wState &= MASK_STATES;

            DWGeniusCommLib.MYGeniusStatus MyGSt = new DWGeniusCommLib.MYGeniusStatus();

            string vers = "";
            // The result of getGOSVersion is not checked. A failed read can leave vers empty,
            // which takes the same non-parsing path as a malformed version.
            getGOSVersion(ref vers);
            try
            {
                // The GOS version is compared as a plain number once commas and dots are stripped.
                // For example, "5.0.24" becomes 5024. A version string that does not parse is
                // ignored, and the state switch below decides instead.
                float fGosVersion = float.Parse(vers.Replace(",", "").Replace(".", ""));

                // The comparison is inclusive. If the setting held 5030, a device reporting 5.0.24
                // (5024) would return here with isToUpd true and erMex still ER_OK, skipping the
                // state switch.
                if (fGosVersion <= MyGeniusClient.Properties.Settings.Default.GosVersonToUpdate)
                {
                    isToUpd = true;

                    return ret;
                }
            }
            catch
            {
            }


            // For example, POST_CHIPPING sets isToUpd true with ER_OK. DOWNLOAD_ACTIVE gives false
            // with ER_AZNNDISPONIBILE, which the public overload still returns as true.
            switch (wState)
            {
                case (uint)StatiMyGenius.INITIALIZED:
                case (uint)StatiMyGenius.POST_CHIPPING:
                    isToUpd = true;
                    break;
                case (uint)StatiMyGenius.ACKNOWLEDGE:
                case (uint)StatiMyGenius.RECOGNIZED:
                case (uint)StatiMyGenius.FAMILY_NOT_RECOGNIZED:
                case (uint)StatiMyGenius.AGREED_UPLOAD:
                case (uint)StatiMyGenius.ACQ_AGREED:
                case (uint)StatiMyGenius.ACKNOWLEDGE_DEVICE:
                case (uint)StatiMyGenius.DOWNLOAD_ACTIVE:

                    isToUpd = false;
                    erMex = STATES_ERROR.ER_AZNNDISPONIBILE;
                    break;
                default:
                    erMex = STATES_ERROR.ER_INESISTENTE;
                    break;
            }

            return ret;
        }
        /// <summary>
        /// Tells whether an activation ABL may be loaded. isCanLoadABL holds the answer, and the
        /// return value only reports whether the status could be read.
        /// </summary>
        internal bool isAccettaABLAttivazione(out bool isCanLoadABL)
        {
            bool ret = true;
            bool bNeedDisconnect = true;
            uint wState = 0;

            isCanLoadABL = false;


            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.GetStatus(out wState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                ret = false;
                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            // The coded-acknowledge pattern is tested on the full, unmasked status word. Only when
            // all of its bits are absent is the low-byte state checked; otherwise isCanLoadABL
            // stays false.
            if ((wState & ((uint)StatiMyGenius.ACKNOWLEDGE_DEVICE_CODED)) != ((uint)StatiMyGenius.ACKNOWLEDGE_DEVICE_CODED))
            {
                wState &= MASK_STATES;
                // Controllo Attivazione dispositivo genius reale
                switch (wState)
                {
                    case (uint)StatiMyGenius.INITIALIZED:
                    case (uint)StatiMyGenius.ACKNOWLEDGE:
                    case (uint)StatiMyGenius.RECOGNIZED:
                    case (uint)StatiMyGenius.FINETRAFF_MODE:
                        isCanLoadABL = true;
                        break;
                    default:
                        isCanLoadABL = false;
                        break;
                }
            }

            return ret;
        }
        internal bool isUdtl(out bool udtActive)
        {
            bool ret = true;

            udtActive = true;


            return ret;
        }
        /// <summary>
        /// Maps the COM USB status code to USBStatus. A negative value gives ERROR, IDLE and
        /// PROTOCOL map directly, the three server codes also open a link, and any other value
        /// gives ALTRO.
        /// </summary>
        public USBStatus getUSBStatus()
        {
            USBStatus retStato = USBStatus.ALTRO;

            // Negative values are COM failures. The other values are matched against USBStatus
            // codes, and unmatched ones stay ALTRO.
            int retval = MyGenius.GetUSBStatus();

            if (retval < 0)
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                retStato = USBStatus.ERROR;
                return retStato;
            }

            // Each code is compared as an int against the enum value, so these USBStatus members
            // must equal the COM codes.
            if (retval == (int)USBStatus.USBSTATUS_IDLE) //ID
            {
                retStato = USBStatus.USBSTATUS_IDLE;
                return retStato;
            }
            else if (retval == (int)USBStatus.USBSTATUS_SERVERPRESENT || retval == (int)USBStatus.USBSTATUS_SERVEREXCHANGE || retval == (int)USBStatus.USBSTATUS_SERVERNEED)//SP o SE o SN
            {
                // For the three server codes, the link is opened and left open. A failed connect
                // still returns the raw server status, with LastError set.
                if (!IsConnect())
                {
                    if (!Connect())
                    {
                        // The raw value is cast straight to USBStatus, so these three codes must
                        // exist as enum members.
                        retStato = (USBStatus)retval;
                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                        return retStato;
                    }
                }
                retStato = (USBStatus)retval;
                return retStato;
            }
            else if (retval == (int)USBStatus.USBSTATUS_PROTOCOL)//PT
            {
                retStato = USBStatus.USBSTATUS_PROTOCOL;
                return retStato;
            }

            // Reached for any non-negative code outside the listed ones.
            return retStato;

        }

        /// <summary>
        /// Starts the server exchange procedure on the device. A false result and an exception are
        /// handled alike: the COM error string becomes the message and is passed to
        /// CLog.SaveLogCrypt before the method returns false.
        /// </summary>
        public bool AvvioProceduraServerExchange()
        {
            bool ret = true;
            try
            {
                if (!MyGenius.AvvioProceduraServerExchange())
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message = MyGenius.LastErrorString;
                    CLog.SaveLogCrypt("Errore AvvioProceduraServerExchange LastErrorString: " + LastError.Message, null);
                    ret = false;
                    return ret;
                }
            }
            catch 
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                CLog.SaveLogCrypt("Errore AvvioProceduraServerExchange LastErrorString: " + LastError.Message, null);
                ret = false;
                return ret;
            }


            return ret;
        }


        public int GetStatoServerExchange()
        {
            try
            {
                // A COM exception is reported as 0.
                return MyGenius.GetStatoServerExchange();
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the device's last event text, or an empty string when the COM call throws. No
        /// error is recorded.
        /// </summary>
        public string getLastEvent()
        {
            try
            {
                return (MyGenius.GetLastEvent());

            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Refreshes the caller's status object and builds cGosInfo as the version, then " Build ",
        /// then the build. For version 5.0.24 and build 12 it gives "5.0.24 Build 12".
        /// </summary>
        public bool getMyGStatus(ref DWGeniusCommLib.MYGeniusStatus GStatus, ref string cGosInfo)
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            // AggiornaStato fills the caller's status object in place.
            if (!MyGenius.AggiornaStato(GStatus))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }


            string cGosVersion;
            MyGenius.GetGOSVersion(out cGosVersion);

            string cGosBuild;
            MyGenius.GetGOSBuild(out cGosBuild);

            cGosInfo = cGosVersion + " Build " + cGosBuild;




            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }

        /// <summary>
        /// Reads the device brand text and code. Both outputs are cleared first, so a connect
        /// failure returns an empty brand and code 0.
        /// </summary>
        public bool getMyGBrand(ref string brand, ref int brandCode)
        {
            bool ret = true;
            bool bNeedDisconnect;

            brand = "";
            brandCode = 0;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.GetMyGeniusBrand(out brand, out brandCode))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }

        /// <summary>
        /// Reads the GOS version string into cGosVersion. A COM failure sets ret false but still
        /// falls through to release a link this call opened. isInitialized and ReadFileInfo both
        /// call it.
        /// </summary>
        public bool getGOSVersion(ref string cGosVersion)
        {
            bool ret = true;

            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            
            if (!MyGenius.GetGOSVersion(out cGosVersion))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
            }


            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }


        #endregion

        #region EXCHANGE

        /// <summary>
        /// Reads a local client file's details with the cached licence and fills GFile and
        /// nFileStatus. Before filling them, it rejects the file when its checksum matches one of
        /// the caller's known MOD files, using MD5 for newer GOS versions and CRC32 for older ones,
        /// and names the match in crc32Uguale. The device is contacted only for the licence, when
        /// it is not cached, and for the GOS version.
        /// </summary>
        public bool ReadFileInfo(String fileName, ref MyGeniusMod GFile, ref UInt32 nFileStatus, List<crc32ModMyG> crc32Interni, List<md5ModMyG> md5Interni, ref string crc32Uguale)
        {
            bool ret = true;
            MyGFpfINFODLL MYGInfoDLL = new MyGFpfINFODLL();

            // The licence is needed for PriKClient, which every MYGGetClientFileInfo call below
            // receives.
            if (License == null && !LeggiLicenza())
            {
                ret = false;
                return ret;
            }

            MYGInfoDLL.nStructSize = Marshal.SizeOf(MYGInfoDLL);

            if (MGCInter.MYGGetClientFileInfo(fileName, License.PriKClient, MYGInfoDLL, 1) == 0)
            {
                // A return of 0 from the DLL is failure. Its error code is read right away, before
                // any later DLL call can overwrite it.
                ret = false;
                MYGInfoDLL = null;

                LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                return ret;
            }

            if (MYGInfoDLL.nFPFileType == m_nFPF_TYPE_ORIMOD)
            {
                // For ORI+MOD files the structure is refilled from selector 2, so the checksums,
                // status and codes below belong to the MOD part.
                if (MGCInter.MYGGetClientFileInfo(fileName, License.PriKClient, MYGInfoDLL, 2) == 0)
                {
                    ret = false;
                    MYGInfoDLL = null;

                    LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                    return ret;
                }
            }

            string cGosVersion = "";
            // getGOSVersion opens and closes its own link when none is open. A failure here keeps
            // the COM error it stored.
            if (!getGOSVersion(ref cGosVersion))
            {
                ret = false;
                MYGInfoDLL = null;
                return ret;
            }

            

            // Same digit-joining rule as isInitialized: "5.0.24" gives 5024. Here a parse failure
            // of a version that was read is not caught and throws to the caller.
            float fGosVersion = float.Parse(cGosVersion.Replace(",", "").Replace(".", ""));
            // Device versions above 5024 are checked for duplicate MOD files by MD5, and older
            // ones by CRC32. A match fills crc32Uguale with the existing file's name and returns
            // false. LastError is then taken from the DLL.
            if (fGosVersion > 5024)
            {
                foreach (var m in md5Interni)
                {
                    // Both MD5 strings are lowered before comparing, so "AB12" and "ab12" match.
                    // The first match in list order wins.
                    if (MYGInfoDLL.szMD5.ToLower() == m.md5.ToLower())
                    {
                        crc32Uguale = m.modName;

                        ret = false;
                        MYGInfoDLL = null;

                        LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                        return ret;
                    }
                }
            }
            else
            {
                foreach (var c in crc32Interni)
                {
                    // The first matching CRC32 in list order wins, and its modName goes to
                    // crc32Uguale.
                    if (Convert.ToUInt32(MYGInfoDLL.dwCrc32) == c.crc32)
                    {
                        crc32Uguale = c.modName;

                        ret = false;
                        MYGInfoDLL = null;

                        LastError = new Error(MGCInter.MYGGetLastError(), ErrorSource.DLL);
                        return ret;
                    }
                }
            }

            // Only the state byte of the file status is returned.
            nFileStatus = (uint)MYGInfoDLL.nStatus;
            nFileStatus = nFileStatus & MASK_STATES;

            GFile.ManCode = MYGInfoDLL.szManCode;
            GFile.Note = MYGInfoDLL.szNote;

            // The owner note from the header replaces the szNote value set just above, and ManCode
            // is overwritten the same way. The DLL return values are not checked.
            MGCInter.MYGGetFileInfoHeader((Int32)MYGFileHeader.MYGMODHEADER_OWNERNOTE,
                                            ref GFile.Note);
            MGCInter.MYGGetFileInfoHeader((Int32)MYGFileHeader.MYGMODHEADER_HWVERSION,
                                            ref GFile.HW);
            MGCInter.MYGGetFileInfoHeader((int)MYGFileHeader.MYGMODHEADER_SWVERSION,
                                            ref GFile.SW);
            MGCInter.MYGGetFileInfoHeader((Int32)MYGFileHeader.MYGMODHEADER_CHASSIS,
                                            ref GFile.Chassis);

            MGCInter.MYGGetFileInfoHeader((Int32)MYGFileHeader.MYGMODHEADER_MANUFACTURER,
                                            ref GFile.ManCode);
            MGCInter.MYGGetFileInfoHeader((Int32)MYGFileHeader.MYGMODHEADER_PROTOCOL,
                                            ref GFile.ProtocolCode);


            // GName and GPath are split from the local path passed in, not from a device path.
            GFile.GName = System.IO.Path.GetFileName(fileName);
            GFile.GPath = System.IO.Path.GetDirectoryName(fileName);

            return ret;
        }

        /// <summary>
        /// Fills GFile from the header of a file on the device, through GetFileInfo and then
        /// get_InfoFile by header id, with no licence or DLL involved. It reads seven header
        /// fields. It sets UpgradeSoftware, which ReadFileInfo does not, and takes ProtocolCode
        /// from PROTOCOL_CODE, where ReadFileInfo uses PROTOCOL.
        /// </summary>
        public bool ReadMyGFileInfo(String filePath, String fileName, ref MyGeniusMod GFile)
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [8]");
                return ret;

            }

            // GetFileInfo loads the header of a device file, and get_InfoFile then reads its
            // fields by header id.
            if (!MyGenius.GetFileInfo(filePath, fileName))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                ret = false;
                return ret;
            }

            // Each field is read by header id from the header that GetFileInfo loaded just above.
            GFile.Note        = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_OWNERNOTE);
            GFile.ManCode     = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_MANUFACTURER);
            GFile.HW          = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_HWVERSION);
            GFile.SW          = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_SWVERSION);
            GFile.UpgradeSoftware = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_UPGRADE_SW);
            GFile.ProtocolCode = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_PROTOCOL_CODE);
            GFile.Chassis     = MyGenius.get_InfoFile((Int32)MYGFileHeader.MYGMODHEADER_CHASSIS);
            
            GFile.GName       = fileName;
            GFile.GPath       = filePath;

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }


        /// <summary>
        /// Reads the device group code into CodManager. This getter and the four that follow share
        /// one shape: connect when needed, set the clock, make one COM read, and release a link
        /// they opened on every exit after connecting. A failed read sets the message to the COM
        /// error string.
        /// </summary>
        public bool getCodManager(out String CodManager)
        {
            bool ret = true;
            bool bNeedDisconnect;
            
            CodManager = "";

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [9]");

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            // The same group code is what CreateNewLicense stores as CodManager, and it derives
            // CodCliente from it.
            if (!MyGenius.GetGroupCode(out CodManager))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            

            return ret;
        }


        /// <summary>
        /// Reads the device serial number. RemoteConfiguration passes it to both activation stream
        /// calls.
        /// </summary>
        public bool getNumeroSeriale(out String NumeroSeriale)
        {
            bool ret = true;
            bool bNeedDisconnect;
            
            NumeroSeriale = "";

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [10]");

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (!MyGenius.GetSerialNumber(out NumeroSeriale))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            

            return ret;
        }

        /// <summary>
        /// Returns GetPropertyB in cSerialChip. The same value goes to the web service as the third
        /// identifier in CreateNewLicfile and in the status and request methods.
        /// </summary>
        private bool GetSerialNumber2(out String cSerialChip)
        {
            bool ret = true;
            bool bNeedDisconnect;

            cSerialChip = "";

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [11]");

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (!MyGenius.GetPropertyB(out cSerialChip))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            
           
            return ret;
        }

        /// <summary>
        /// Returns GetPropertyC in cSerialCid. It is the fourth identifier sent to the web service
        /// by the methods further down.
        /// </summary>
        private bool GetSerialNumber3(out String cSerialCid)
        {
            bool ret = true;
            bool bNeedDisconnect;

            cSerialCid = "";


            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [11]");

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (!MyGenius.GetPropertyC(out cSerialCid))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();



            return ret;
        }

        /// <summary>
        /// Reads the device client code into CodClient.
        /// </summary>
        public bool getCodClient(out String CodClient)
        {
            bool ret = true;
            bool bNeedDisconnect;
            CodClient = "";

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [11]");

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (!MyGenius.GetClientCode(out CodClient))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            

            return ret;
        }



        /// <summary>
        /// Applies a remote activation to the device. It reads the serial number, decodes the
        /// licence XML from the first activation entry and uploads it as \\System\\MyGenius.lic. It
        /// then writes the activation ABL into a temp file and uploads that through ABLUpload. Only
        /// Rem.Activation[0] is used.
        /// </summary>
        internal bool RemoteConfiguration(RemoteActivation Rem)
        {
            bool ret = true;

            // GetTempFileName creates an empty temp file. GetStream1 later writes the ABL into it.
            FileInfo ablFileInfo = new System.IO.FileInfo(System.IO.Path.GetTempFileName());

            bool bNeedDisconnect = true;



            string cSerialNumberGenius = "";
            // getNumeroSeriale opens and closes its own link, so it runs before the connection
            // below.
            if (!getNumeroSeriale(out cSerialNumberGenius))
            {
                ret = false;
                return ret;
            }



            try
            {

                string atvString;


                // The activation XML is bound to this device's serial number, so the serial must
                // be read first. Without it the method returns before any stream is decoded.
                Rem.Activation[0].GetStream2(out atvString, cSerialNumberGenius);

                MemoryStream LicMemStream = new MemoryStream();
                // The dataset is written through a UTF-16 StreamWriter into memory, so the bytes
                // uploaded below are UTF-16 text that starts with a byte order mark.
                StreamWriter Lic = new StreamWriter(LicMemStream, Encoding.Unicode);
                XmlWriter writer = XmlWriter.Create(Lic);

                StringReader sLic = new StringReader(atvString);

                MYGClientLicense LicClient = new MYGClientLicense();

                XmlReaderSettings readSettings = new XmlReaderSettings();
                // The licence text comes from a remote activation, so DTD processing is prohibited
                // and no resolver is set while parsing it.
                readSettings.DtdProcessing = DtdProcessing.Prohibit;
                readSettings.XmlResolver = null;

                // The licence rows are parsed from the decoded activation string and written back
                // out below. The uploaded file is therefore the dataset's own XML serialisation,
                // not the text received.
                LicClient.ReadXml(XmlReader.Create(sLic, readSettings));

                int nLic = LicClient.MYGCLicense.Count;

                LicClient.WriteXml(writer);
                // Two extra bytes are allocated beyond the XML length. They are not written from
                // the stream and are left out of the upload size below, which passes Length - 2.
                byte[] fileBuffer = new byte[LicMemStream.Length + 0x02];

                // Writing left the stream position at the end, so the stream is rewound before its
                // bytes are read into the array.
                LicMemStream.Seek(0, SeekOrigin.Begin);
                LicMemStream.Read(fileBuffer, 0, (Int32)LicMemStream.Length);

                // The COM buffer gets the full array length, including the two trailing zero bytes
                // the array was created with.
                IntPtr ptrBuffer = (IntPtr)(MyGenius.CreateBuffer(fileBuffer.Length));
                Marshal.Copy(fileBuffer, 0, ptrBuffer, fileBuffer.Length);


                // getNumeroSeriale has already closed any link it opened, so this normally
                // connects again.
                if (!IsConnect())
                {
                    if (!Connect())
                    {
                        ret = false;
                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                        return ret;
                    }

                    bNeedDisconnect = true;
                }
                else
                    bNeedDisconnect = false;

                if (!MyGenius.SetDateTime(DateTime.Now))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [12]");
                    return ret;

                }

                if (!OWSetCurrentPath("\\System"))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message = (MultiLang.ml.ml_string(631, "Folder not found (") + "\\System)");
                    return ret;
                }

                // The licence must be on the device before the ABL is fetched and uploaded.
                // ABLUpload connects by itself, so the link is released first.
                MyGenius.UploadBufferPtr("\\System", "MyGenius.lic", (Int32)ptrBuffer, fileBuffer.Length-0x02);

                // The upload's return value is not checked, and the buffer is freed either way.
                MyGenius.FreeBuffer((Int32)ptrBuffer);

                LicMemStream.Close();

                // The finally block disconnects again when bNeedDisconnect is set. ABLUpload in
                // between reconnects by itself.
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                // GetStream1 fills the temp file created at the start. A false here returns
                // without a new LastError.
                if (!Rem.Activation[0].GetStream1(ablFileInfo, cSerialNumberGenius))
                {
                    ret = false;
                    return ret;
                }
                
                // ABLUpload stores its own errors in LastError, so they reach the caller
                // unchanged.
                if (!ABLUpload(ablFileInfo.FullName))
                {
                    ret = false;
                    return ret;
                }
            }
            catch (XmlException )
            {
                // Malformed activation XML is reported as COM error 0x4010. Any other exception
                // leaves ret unchanged and falls through to return.
                LastError = new Error(0x00004010, ErrorSource.COM);

                ret = false;
            }
            catch (Exception )
            {
            }
            finally
            {
                if(bNeedDisconnect)
                    MyGenius.Disconnect();
            }

            return ret;
        }


        /// <summary>
        /// Lists the non-directory *.log entries of a device folder with size, write time and name.
        /// It then reads each entry's header to fill Protocol. The finally block releases a link
        /// this call opened, on success and on exception.
        /// </summary>
        public bool GetGeniusLogs(String Directory,out List<MyGeniusLog> Logs)
        {
            bool ret = true;
            bool bNeedDisconnect = true;

            Logs = new List<MyGeniusLog>();


            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [13]");
                return ret;

            }

            if (!OWSetCurrentPath(Directory))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }


            try
            {
                // The file cursor is shared inside the COM object, so GetFileInfo calls must wait
                // until enumeration ends. Protocols are filled in a second pass for that reason.
                if (MyGenius.FileFindFirst("*.log"))
                {
                    do
                    {

                        bool IsDirectory = false;
                        // A wildcard match can be a folder, so each entry is checked and
                        // directories are skipped.
                        MyGenius.FileIsDirectory(ref IsDirectory);


                        if (!IsDirectory)
                        {
                            MyGeniusLog tempLog = new MyGeniusLog();

                            tempLog.FileSize = (int)MyGenius.FileGetSize();
                            tempLog.Modified = MyGenius.FileGetLastWriteTime();
                            tempLog.Name = MyGenius.FileGetName();
                            tempLog.Properties = "LOG File";

                            Logs.Add(tempLog);
                        }

                    } while (MyGenius.FileFindNext());
                }

                foreach (var item in Logs)
                {
                    // A header that cannot be read leaves that entry's Protocol unset, and the
                    // call still succeeds.
                    if (MyGenius.GetFileInfo(Directory, item.Name))
                    {
                        item.Protocol = MyGenius.get_InfoFile((int)MYGFileHeader.MYGMODHEADER_PROTOCOL_CODE);
                    }
                }

            }
            catch (Exception)
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }finally
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();
            }

            return ret;

        }

        /// <summary>
        /// Downloads a device file into DestPath under the same name, copying exactly filesize
        /// bytes from the COM buffer. With bImpostaPath false, the current device folder is used as
        /// is. With true, it switches to \\Log first.
        /// </summary>
        public bool DownloadLog(String DestPath, String fileName,Int32 filesize, Boolean bImpostaPath)
        {
            bool ret = true;
            bool bNeedDisconnect = false;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;



            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [14]");
                return ret;

            }

            // The && operator evaluates left to right, so the folder is switched only when
            // bImpostaPath is true.
            if (bImpostaPath && !OWSetCurrentPath("\\Log"))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            int i = 0;
            {
                IntPtr pBuffer = System.IntPtr.Zero;

                // Up to 5 attempts are made, stopping at the first non-null buffer.
                for (i = 0; i < 5 && pBuffer == System.IntPtr.Zero; i++)
                {
                    pBuffer = (IntPtr)(MyGenius.DownloadBufferPtr(fileName));
                }

                if (pBuffer == System.IntPtr.Zero)
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }

                // The caller supplies filesize, and exactly that many bytes are copied out of the
                // COM buffer. It must not be larger than the downloaded file.
                byte[] fileBuffer = new byte[filesize];

                Marshal.Copy(pBuffer, fileBuffer, 0, filesize);

                string fileDst = System.IO.Path.Combine(DestPath, fileName);

                // FileMode.Create overwrites an existing local file of the same name. A failure to
                // open or write throws to the caller.
                System.IO.FileStream sw = new System.IO.FileStream(fileDst, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                sw.Write(fileBuffer, 0, filesize);
                sw.Close();

                // Releases the COM-side download buffer after its contents are copied.
                MyGenius.DeleteFileBuffer();
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            
           return ret;

        }

        /// <summary>
        /// Downloads a device file into DestPath like DownloadLog, but takes the byte count from
        /// the device's find entry, so the caller passes no size. A name that FileFindFirst does
        /// not match returns false without changing LastError. The clock is not set here.
        /// </summary>
        public bool DownloadFileFromLog(String DestPath, String fileName, Boolean bImpostaPath)
        {
            bool ret = true;
            bool bNeedDisconnect = false;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");

                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;


            

            if (bImpostaPath && !OWSetCurrentPath("\\Log"))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            int i = 0;


            // Searching for the exact name both confirms that the file exists and selects the
            // entry whose size FileGetSize reads below.
            if (MyGenius.FileFindFirst(fileName))
            {
                {

                    IntPtr pBuffer = System.IntPtr.Zero;

                    for (i = 0; i < 5 && pBuffer == System.IntPtr.Zero; i++)
                    {
                        pBuffer = (IntPtr)(MyGenius.DownloadBufferPtr(fileName));
                    }

                    if (pBuffer == System.IntPtr.Zero)
                    {
                        ret = false;

                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                        return ret;
                    }

                    Int32 Filesize = 0;

                    // The size comes from the FileFindFirst match, which must stay the current
                    // find entry until the copy.
                    Filesize = (int)MyGenius.FileGetSize();



                    byte[] fileBuffer = new byte[Filesize];

                    Marshal.Copy(pBuffer, fileBuffer, 0, Filesize);

                    string fileDst = System.IO.Path.Combine(DestPath, fileName);

                    System.IO.FileStream sw = new System.IO.FileStream(fileDst, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                    sw.Write(fileBuffer, 0, Filesize);
                    sw.Close();

                    MyGenius.DeleteFileBuffer();
                }
            }
            else
            {
                ret = false;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            
           return ret;

        }



        /// <summary>
        /// Builds a fresh licence. The web service call to fetch the manager public key needs the
        /// device serial, group code and the B and C properties. A null or empty reply, or a
        /// three-character reply starting with 'E', is treated as a service error.
        /// </summary>
        private bool CreateNewLicfile()
        {
            String SerialNumber = "";
                       
            // The serial, group code and the B and C properties are read on a link the caller has
            // already opened. This method neither connects nor disconnects.
            if (!MyGenius.GetSerialNumber(out SerialNumber))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String groupCode = "";
            // This failure leaves LastError as it is. LeggiLicenza and GetFileLicenza then rebuild
            // it from the COM error and a fixed message.
            if (!MyGenius.GetGroupCode(out groupCode))
            {
                
                return false;
            }


            String SerialNumber2 = "";
            if (!MyGenius.GetPropertyB(out SerialNumber2))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String SerialNumber3 = "";
            if (!MyGenius.GetPropertyC(out SerialNumber3))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            CWebServicesDS ws = new CWebServicesDS();
            
            String sManPublicKey = ws.GetMyGeniusManagerKey(
                                                            SerialNumber,
                                                            groupCode,
                                                            SerialNumber2,
                                                            SerialNumber3
                                                            );

            // A reply such as "E12" meets both the length of 3 and the leading 'E', so false is
            // returned. A reply such as "EABCD" passes because its length is not 3.
            if (sManPublicKey == null || sManPublicKey == "" || (sManPublicKey.Length == 3 && sManPublicKey.IndexOf('E') == 0))
                return false;

           
            // The upload result is ignored, so this method returns true even if the licence was
            // not stored.
            UploadNewLicense(groupCode, sManPublicKey);

            return true;
        }

        /// <summary>
        /// Builds a new licence dataset with a fresh client key pair and writes it as UTF-16 XML to
        /// MyGenius.lic in the temp folder. It then uploads that file to //System with UploadFile
        /// and deletes the temp file whether the upload worked or not.
        /// </summary>
        internal bool UploadNewLicense(String cCodManager, String sManPublicKey)
        {
            bool ret = true;
            // The forward-slash form is passed as is to UploadFile.
            String adminFolder = @"//System";
            String fileDst = "";

            MYGClientLicense client;
            // The return value of CreateNewLicense is not checked. It only builds rows in memory
            // and does not touch the device.
            CreateNewLicense(cCodManager, sManPublicKey, out client);

            // A fixed name in the temp folder from Path.GetTempPath is used, and the finally block
            // cleans up the same path.
            fileDst = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MyGenius.lic");


            #region DELETE TEMP FILE

            // Any old temp licence is removed first. If it cannot be deleted, the method returns
            // false before anything is written.
            try
            {
                if (System.IO.File.Exists(fileDst))
                {
                    try
                    {
                        System.IO.File.Delete(fileDst);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }
            #endregion

            StreamWriter lic = null;
            XmlWriter writer = null;

            try
            {
                // The false argument makes the StreamWriter overwrite the file rather than append
                // to it.
                lic = new StreamWriter(fileDst, false, System.Text.Encoding.Unicode);
                writer = XmlWriter.Create(lic);


                client.WriteXml(writer);

                // The writer is closed and disposed before the upload, so the file is flushed and
                // unlocked. The finally block closing it again has no effect.
                writer.Close();
                lic.Dispose();

                if (!MyGenius.UploadFile(adminFolder, fileDst, false, false))
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message = MyGenius.LastErrorString;

                    return ret;
                }

            }
            catch (Exception )
            {

                // An exception during the write or upload only sets ret false, and LastError is
                // left as it was.
                ret = false;
            }
            finally
            {
                if( writer != null )
                    writer.Close();
                
                if( lic != null)
                    lic.Dispose();

                #region DELETE TEMP FILE

                // The temp licence is deleted in every outcome of the try above, and a failed
                // delete is ignored.
                if (System.IO.File.Exists(fileDst))
                {
                    try
                    {
                        System.IO.File.Delete(fileDst);
                    }
                    catch (Exception)
                    {
                    }
                }
                #endregion

            }


            return ret;
        }

        /// <summary>
        /// Builds a one-row MYGClientLicense in memory. CodManager is the given group code, and
        /// CodCliente is that code with every 'C' replaced by 'M'. PubKManager is the key from the
        /// web service, and a new RSA key pair supplies PriKClient and PubKClient. For example,
        /// group code "C12C" gives CodCliente "M12M".
        /// </summary>
        internal bool CreateNewLicense(String cCodManager, String sManPublicKey, out MYGClientLicense dtClientLicense)
        {
            bool ret = true;

            RenroTo.Crypto Crypto = new RenroTo.Crypto();
            RenroTo.CryptoKey Key = null;
            RenroTo.INCryptoData Data = new RenroTo.CryptoData();
            RenroTo.INCryptoData Data2 = new RenroTo.CryptoData();


            dtClientLicense = new MYGClientLicense();
            MYGClientLicense.MYGCLicenseRow tempRow = dtClientLicense.MYGCLicense.NewMYGCLicenseRow();

            String tmstXX = cCodManager;
            tempRow.CodCliente = cCodManager.Replace('C','M');
            tempRow.CodManager = tmstXX;
            tempRow.PubKManager = sManPublicKey;

            // A 1024-bit RSA private key is generated. Its private and public exports become the
            // two client key strings below.
            Key = (RenroTo.CryptoKey)Crypto.GenerateKey((RenroTo.pcaAlgorithms)RenroTo.pcaAlgorithms.pcaRSAPrivate, (RenroTo.pclKeyLength)RenroTo.pclKeyLength.pcl1024bit);
            Data = Key.Export((RenroTo.pceRSAExportType)RenroTo.pceRSAExportType.pcePrivate, null);
            Data2 = Key.Export((RenroTo.pceRSAExportType)RenroTo.pceRSAExportType.pcePublic, null);

            // Both CR and LF are removed, leaving each key as one continuous Base64 string in the
            // licence XML.
            tempRow.PriKClient = Data.ToString((RenroTo.pcfEncodingFormat)RenroTo.pcfEncodingFormat.pcfBase64).Replace("\r", "");
            tempRow.PriKClient = tempRow.PriKClient.Replace("\n", "");

            tempRow.PubKClient = Data2.ToString((RenroTo.pcfEncodingFormat)RenroTo.pcfEncodingFormat.pcfBase64).Replace("\r", "");
            tempRow.PubKClient = tempRow.PubKClient.Replace("\n", "");


            // Only this row is added to the table, so WriteXml in UploadNewLicense writes exactly
            // one licence row.
            dtClientLicense.MYGCLicense.AddMYGCLicenseRow(tempRow);

            return ret;
        }

        /// <summary>
        /// Returns the raw bytes of \\System\\MyGenius.lic, creating and uploading a new licence
        /// first when the file is absent. The size comes from the device find entry, and the bytes
        /// are copied from the COM buffer after the link is released.
        /// </summary>
        public bool GetFileLicenza(out Byte[] Lic)
        {
            bool ret = true;
            bool bNeedDisconnect;

            Lic = null;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            if (!OWSetCurrentPath("\\System"))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }

            bool bFileFind = false;

            MyGenius.FileExist("MyGenius.lic", out bFileFind);
            if (!bFileFind)
            {
                if (!CreateNewLicfile())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                    LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license."));
                    return ret;
                }
            }

            IntPtr pBuffer = IntPtr.Zero;
            // The licence is downloaded before FileFindFirst runs, and the size is then taken from
            // the find entry, because the buffer size is not read here.
            pBuffer = (IntPtr)(MyGenius.DownloadBufferPtr("MyGenius.lic"));

            if (pBuffer == IntPtr.Zero)
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license."));

                return ret;
            }


            Int32 filesize = 0;

            if (MyGenius.FileFindFirst("MyGenius.lic"))
            {
                filesize = (int)MyGenius.FileGetSize();

                // The result of this FileFindNext is not used, because only the first match's size
                // matters.
                MyGenius.FileFindNext();
            }
            else
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license."));
                return ret;
            }



            if (bNeedDisconnect)
                MyGenius.Disconnect();
            

            // The copy happens after disconnecting. The COM buffer stays valid until
            // DeleteFileBuffer is called.
            Lic = new Byte[filesize];

            // The copy length equals the find-entry size, so the array holds the whole file as the
            // device lists it.
            Marshal.Copy(pBuffer, Lic, 0, filesize);

            MyGenius.DeleteFileBuffer();

            return ret;
        }


        /// <summary>
        /// Gathers the device status, the four identifiers, the family and brand codes and the GOS
        /// info, and removes slot files without a NUP. It then reports these values to
        /// CWebServicesDS.SetMyGeniusStatus together with a state value derived from stato. The web
        /// service result is not checked, so the method returns true once the checked device steps
        /// succeed.
        /// </summary>
        public bool SetMyGeniusStatus(StatiScambioFile stato)
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            // AggiornaStato fills a fresh status object, whose State, PrtCode, IdCode and Brand
            // drive the values sent below.
            DWGeniusCommLib.MYGeniusStatus GStatus = new DWGeniusCommLib.MYGeniusStatus();

            if (!MyGenius.AggiornaStato(GStatus))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return false;
            }


            String SerialNumber = "";

            if (!MyGenius.GetSerialNumber(out SerialNumber))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String groupCode = "";
            if (!MyGenius.GetGroupCode(out groupCode))
            {

                return false;
            }


            String SerialNumber2 = "";
            if (!MyGenius.GetPropertyB(out SerialNumber2))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String SerialNumber3 = "";
            if (!MyGenius.GetPropertyC(out SerialNumber3))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            // For example, a PrtCode of "" gives brand "" and brandCode "". A non-empty PrtCode
            // sends IdCode as brandCode.
            String brand = GStatus.PrtCode;
            String brandCode = "";

            if (GStatus.PrtCode == "")
                brandCode = "";
            else
                brandCode = GStatus.IdCode;

            // famCode starts as IdCode and changes only in the family case handled just below.
            String famCode = GStatus.IdCode;

            // Only family 0308 with a non-zero brand is reported as "<IdCode>_<Brand>". For
            // example, brand 2 gives "0308_2".
            if (GStatus.Brand > 0 && GStatus.IdCode == "0308")
            {
                famCode = GStatus.IdCode + "_" + GStatus.Brand;
            }

            String cGosVersion = "";
            // The version and build reads are not checked here, and cGosInfo is formed as in
            // getMyGStatus.
            MyGenius.GetGOSVersion(out cGosVersion);

            String cGosBuild = "";
            MyGenius.GetGOSBuild(out cGosBuild);

            String cGosInfo = cGosVersion + " Build " + cGosBuild;

            Int32 nTot = 0;
            String adminFolder = m_cWRITEDIR;
            if (!OWSetCurrentPath(adminFolder))
            {
                ret = false;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += "Creating " + adminFolder;
                return ret;
            }

            // Same cleanup as ModQuantity, so nTot counts only MOD files that have a NUP. The
            // per-file objects built below are not kept.
            if (!ClearFileWithoutNUP())
            {
                ret = false;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }


            int i = 0;
            i = 0;
            for (; i < MAXFILE; i++)
            {
                bool bFileFind = false;

                String strFileName = m_cBASENAME + i + ".MOD";

                if (!MyGenius.FileExist(strFileName, out bFileFind))
                {
                    ret = false;

                    if (bNeedDisconnect)
                        MyGenius.Disconnect();


                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }

                if (bFileFind)
                {
                    MyGeniusMod GFile = new MyGeniusMod();

                    GFile.GName = strFileName;
                    GFile.GPath = adminFolder;
                    GFile.cNup = MyGenius.get_NupEntry((short)i);

                    nTot++;
                }
            }

            // The value 255 is sent when no state applies. INITIALIZED, ACKNOWLEDGE and RECOGNIZED
            // always report OK, and otherwise the caller's value is used unless it is NOINFO.
            int iStato = 255; // UNKNOWN

            if (GStatus.State == (uint)StatiMyGenius.INITIALIZED || GStatus.State == (uint)StatiMyGenius.ACKNOWLEDGE || GStatus.State == (uint)StatiMyGenius.RECOGNIZED)
                iStato = (int)StatiScambioFile.OK;
            else if (stato != StatiScambioFile.NOINFO)
                iStato = (int)stato;

            CWebServicesDS ws = new CWebServicesDS();

            // The status object's State is sent as read, next to the derived iStato.
            ws.SetMyGeniusStatus(
                                SerialNumber,
                                groupCode,
                                SerialNumber2,
                                SerialNumber3,
                                  GStatus.State,
                                  famCode,
                                  brandCode,
                                  brand,
                                  iStato,
                                  cGosInfo
                                );

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }

        /// <summary>
        /// Checks the current status word with GetStatoXNotificaScrittura and returns its verdict.
        /// Connect, clock and status failures also return false. A false from
        /// GetStatoXNotificaScrittura leaves LastError as it was.
        /// </summary>
        public bool StatiNotificaScritturaCen()
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            uint uState;

            if (!MyGenius.GetStatus(out uState))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return false;
            }

            // GetStatoXNotificaScrittura receives the full status word, option byte included.
            if (GetStatoXNotificaScrittura(uState) == false)
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                // Indica che il dispositivo POTREBBE presentare una mancata scrittura
                return false;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }



        /// <summary>
        /// Sends a family change request to the web service. First, when IsRichiestaAPagamento
        /// accepts the status word, the user must confirm with OK. When IsNecReset accepts it, the
        /// user is told to reset the device and the status is read again. The service's error text
        /// then picks the message. On success the device is set back to INITIALIZED unless the
        /// confirmed path was taken.
        /// </summary>
        public bool ReqMyGeniusChangeFam()
        {
            bool ret = true;
            bool bNeedDisconnect;
            // Set only when the user confirms the dialog. It keeps the device state unchanged
            // after a successful request.
            bool bNecBoot = false;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            UInt32 devStat;

            if (!MyGenius.GetStatus(out devStat))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return false;
            }

            // A paid request asks the user to confirm a forced change. Confirming sets bNecBoot,
            // which skips resetting the device to INITIALIZED afterwards.
            if (IsRichiestaAPagamento(devStat))
            {
                if (MessageBox.Show(
                                            MultiLang.ml.ml_string(609, "- To perform the standard brand change request is necessary to rewrite first the original file on the vehicle.\r\nIF you do not want to rewrite the ORI file on the vehicle and you want to perform a forced brand change press OK to continue.")
                                            + "\n"
                                            + MultiLang.ml.ml_string(610, "- To perform the forced reset press OK to continue.")
                                       , "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    // Cancelling the dialog returns STATO error 3 with the cancellation text
                    // added.
                    LastError = new Error(3, ErrorSource.STATO);
                    LastError.Message += "\n" + MultiLang.ml.ml_string(602, "Forced reset / Brand change request cancelled.");
                    return false;
                }

                bNecBoot = true;
            }

            // The reset check runs on the same status word even after a confirmed
            // IsRichiestaAPagamento case.
            if (IsNecReset(devStat))
            {
                MessageBox.Show(MultiLang.ml.ml_string(604, "Perform the RESET procedure on the device."), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The status is read again after the user is asked to reset. If a reset is still
                // needed, the option byte tells apart the reset-with-codes case for the message.
                if (!MyGenius.GetStatus(out devStat))
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return false;
                }

                //verify again
                if (IsNecReset(devStat))
                {
                    // The option byte of the re-read status is compared with RESET_W_CODES, and
                    // any other option value gets the plain reset message. Both cases return STATO
                    // error 3.
                    if ((devStat & MASK_OPTIONS) == (uint)StatiMyGenius.RESET_W_CODES)
                    {
                        LastError = new Error(3, ErrorSource.STATO);
                        LastError.Message += "\n" + MultiLang.ml.ml_string(612, "Forced reset / Brand change request procedure cancelled because the RESET procedure with codes has not been accomplished on the device.");
                        return false;
                    }

                    LastError = new Error(3, ErrorSource.STATO);
                    LastError.Message += "\n" + MultiLang.ml.ml_string(611, "Forced reset / Brand change request procedure cancelled because the RESET procedure has not been accomplished on the device.");
                    return false;
                }
            }

            String SerialNumber = "";

            if (!MyGenius.GetSerialNumber(out SerialNumber))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String groupCode = "";
            if (!MyGenius.GetGroupCode(out groupCode))
            {

                return false;
            }


            String SerialNumber2 = "";
            if (!MyGenius.GetPropertyB(out SerialNumber2))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String SerialNumber3 = "";
            if (!MyGenius.GetPropertyC(out SerialNumber3))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            CWebServicesDS ws = new CWebServicesDS();

            String strErrore = "";
            // devStat is the full status word, re-read when the reset prompt ran.
            if (!ws.ReqMyGeniusChangeFam(
                                            SerialNumber,
                                            groupCode,
                                            SerialNumber2,
                                            SerialNumber3,
                                            devStat,
                                            out strErrore
                                        )
               )
            {
                // The service returns "E28" when a device reset must be requested, and "E_CONN"
                // for connection failures.
                if (strErrore == "E28")
                {
                    LastError = new Error(2, ErrorSource.STATO);
                    LastError.Message += "\n" + MultiLang.ml.ml_string(600, "Request for the device reset procedure.");

                    ret = false;
                }
                else if (strErrore == "E_CONN")
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += "\n" + MultiLang.ml.ml_string(607, "Check you internet connection and that your firewall does not clock the application from accessing to internet\u200F");

                    ret = false;
                }
                else
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += "\n" + MultiLang.ml.ml_string(599, "Brand Change Request Error");
                    ret = false;
                }

            }
            else 
            {
                // After a successful request without a forced change, the device is put back into
                // the INITIALIZED state.
                if (!bNecBoot)
                    if (!MyGenius.SetStatus(Convert.ToInt32(StatiMyGenius.INITIALIZED)))
                    {
                        LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                        LastError.Message = MyGenius.LastErrorString;
                        ret = false;
                        return ret;
                    }
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }


        /// <summary>
        /// Asks the web service whether the device needs an ABL, sending the four identifiers and
        /// the full status word. The service result becomes the return value, so false means either
        /// that no ABL is needed or that a step failed. A false from the service leaves LastError
        /// as it was.
        /// </summary>
        public bool NeedMygeniusABL()
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            uint uState;

            if (!MyGenius.GetStatus(out uState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return false;
            }


            String SerialNumber = "";

            if (!MyGenius.GetSerialNumber(out SerialNumber))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String groupCode = "";
            if (!MyGenius.GetGroupCode(out groupCode))
            {

                return false;
            }


            String SerialNumber2 = "";
            if (!MyGenius.GetPropertyB(out SerialNumber2))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String SerialNumber3 = "";
            if (!MyGenius.GetPropertyC(out SerialNumber3))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            CWebServicesDS ws = new CWebServicesDS();

            // uState is passed as read, without masking to the state byte.
            if (!ws.IsMyGeniusABLnec(
                                            SerialNumber,
                                            groupCode,
                                            SerialNumber2,
                                            SerialNumber3,
                                            uState
                                    )
               )
            {
                ret = false;
            }
            else
            {
                ret = true;
            }

            
            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }


        /// <summary>
        /// Looks up the family name for famCode through the web service. The service fills famName,
        /// and the error text in sErrore is not inspected. From the status read onward, each
        /// failure releases a link this call opened.
        /// </summary>
        public bool GetFamilyNameByFamCod(String famCode, ref String famName)
        {
            bool ret = true;
            bool bNeedDisconnect;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            uint uState;

            if (!MyGenius.GetStatus(out uState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return false;
            }

            String SerialNumber = "";

            if (!MyGenius.GetSerialNumber(out SerialNumber))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return false;
            }


            String groupCode = "";
            if (!MyGenius.GetGroupCode(out groupCode))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();
                
                return false;
            }


            String SerialNumber2 = "";
            if (!MyGenius.GetPropertyB(out SerialNumber2))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();
                
                return false;
            }

            String SerialNumber3 = "";
            if (!MyGenius.GetPropertyC(out SerialNumber3))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;

                if (bNeedDisconnect)
                    MyGenius.Disconnect();
                
                return false;
            }

            String sErrore = "";

            CWebServicesDS ws = new CWebServicesDS();

            // The return value mirrors the service call, and a false here leaves LastError as it
            // was.
            if (!ws.GetFamilyNameByFamCod(
                                            SerialNumber,
                                            groupCode,
                                            SerialNumber2,
                                            SerialNumber3,
                                            famCode,
                                            ref famName,
                                            out sErrore
                                          )
               )
            {
                ret = false;
            }
            else
            {
                ret = true;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            

            return ret;
        }

        /// <summary>
        /// Asks the web service whether the device is waiting for a change. The answer is in
        /// isMyGeniusInAttesaCambio, and the return value only says whether the device reads and
        /// the service call worked.
        /// </summary>
        public bool IsMyGeniusAttesaCambio(out bool isMyGeniusInAttesaCambio)
        {
            bool ret = true;
            bool bNeedDisconnect;
            
            isMyGeniusInAttesaCambio = false;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [15]");
                return ret;

            }

            uint uState;

            if (!MyGenius.GetStatus(out uState))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return false;
            }

            String SerialNumber = "";

            if (!MyGenius.GetSerialNumber(out SerialNumber))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String groupCode = "";
            if (!MyGenius.GetGroupCode(out groupCode))
            {

                return false;
            }


            String SerialNumber2 = "";
            if (!MyGenius.GetPropertyB(out SerialNumber2))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            String SerialNumber3 = "";
            if (!MyGenius.GetPropertyC(out SerialNumber3))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message = MyGenius.LastErrorString;
                return false;
            }

            CWebServicesDS ws = new CWebServicesDS();

            if (!ws.IsMyGeniusAttesaCambio(
                                            SerialNumber,
                                            groupCode,
                                            SerialNumber2,
                                            SerialNumber3,
                                            uState,
                                            out isMyGeniusInAttesaCambio
                                          )               
                )
            {
                ret = false;
            }
            else
            {
                ret = true;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }



        #endregion

        #region NEW FUNCTION (OVERLOAD)
        /// <summary>
        /// Downloads a log after checking that it exists, in \\Log when bImpostaPath is true and
        /// otherwise in the current folder, using the size the device reports. A missing file
        /// returns false without setting LastError.
        /// </summary>
        public bool DownloadLogInfo(String cFilePath, String cFileName, Boolean bImpostaPath)
        {
            bool ret = true;
            bool bNeedDisconnect = false;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(533, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;



            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [16]");
                return ret;

            }

            if (bImpostaPath && !OWSetCurrentPath("\\Log"))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            bool bFileFind = false;
            if (!MyGenius.FileExist(cFileName, out bFileFind))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }

            if (!bFileFind)
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return false;
            }



            // The size comes from the FileExist lookup just made. DownloadLog uses the link
            // opened here, which is released when that call fails too.
            if (!DownloadLog(cFilePath, cFileName,(Int32)MyGenius.FileGetSize(), bImpostaPath))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return false;
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            
            return ret;
        }

        /// <summary>
        /// Has the device create Report.txt, then downloads it from \\Update into pBufferRep and
        /// puts its length in nBufferRep. When the report is created but not found, the call still
        /// returns true with a null buffer and length 0, so callers must check the length.
        /// </summary>
        public bool GetReportTxt(out Byte[] pBufferRep, out Int32 nBufferRep)
        {
            bool ret = true;
            bool bNeedDisconnect = false;

            pBufferRep = null;
            nBufferRep = 0;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(533, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;





            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [17]");
                return ret;

            }


            bool bReportFileCreated = false;
            // The device builds Report.txt in \Update, and it is downloaded from there.
            MyGenius.CreateReportFile(ref bReportFileCreated);
            if ( !bReportFileCreated )
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);

                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                return ret;
            }

            // The report is read from \\Update, and the folder switch also reconnects the link.
            if (!OWSetCurrentPath("\\Update"))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            String cFileName = "Report.txt";
            bool bFileExist = false;

            if (!MyGenius.FileExist(cFileName, out bFileExist))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }


            if (bFileExist)
            {
                int i = 0;
                System.IntPtr pBufferPtr = System.IntPtr.Zero;
                // Up to five download attempts are made, and the loop stops at the first non-zero
                // pointer.
                for (i = 0; i < 5 && pBufferPtr == System.IntPtr.Zero; i++)
                {
                    pBufferPtr = (IntPtr)(MyGenius.DownloadBufferPtr(cFileName));
                }

                if (pBufferPtr == System.IntPtr.Zero)
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                    LastError.Message = (MultiLang.ml.ml_string(296, "Unable to read license.") + " (1)");
                    return ret;
                }

                // As in GetFileLicenza, the size comes from the find entry after the download.
                if (MyGenius.FileFindFirst(cFileName))
                {
                    nBufferRep = (Int32)MyGenius.FileGetSize();

                    MyGenius.FileFindNext();
                }
                else
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                    LastError.Message = (MultiLang.ml.ml_string(534, "Unable to read Report file"));
                    return ret;
                }



                // The managed copy holds nBufferRep bytes, and the COM buffer is freed right after
                // it.
                pBufferRep = new Byte[nBufferRep];

                System.Runtime.InteropServices.Marshal.Copy(pBufferPtr, pBufferRep, 0, nBufferRep);

                MyGenius.DeleteFileBuffer();
            }


            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }

        /// <summary>
        /// Downloads the device ABL through DownloadABLBufferPtr and returns a managed copy whose
        /// length comes from FileBufferSize. After the copy, the COM buffer is freed and the link
        /// is released if this call opened it.
        /// </summary>
        public bool GetABLBuffer(out Byte[] pBufferABL)
        {
            bool ret = true;
            bool bNeedDisconnect = false;

            pBufferABL = null;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(533, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;



            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [18]");
                return ret;

            }

            IntPtr pBufferPtr = System.IntPtr.Zero;

            pBufferPtr = (IntPtr)(MyGenius.DownloadABLBufferPtr());

            if (pBufferPtr == System.IntPtr.Zero)
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Caption = (MultiLang.ml.ml_string(202, "Error"));
                LastError.Message = (MultiLang.ml.ml_string(535, "Unable to read abilitation."));
                return ret;
            }


            // The ABL size is read from FileBufferSize right after the download, before anything
            // else touches the buffer.
            Int32 filesize = MyGenius.FileBufferSize;


            pBufferABL = new Byte[filesize];

            System.Runtime.InteropServices.Marshal.Copy(pBufferPtr, pBufferABL, 0, filesize);

            MyGenius.DeleteFileBuffer();

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            
            // Returns a literal true. The only false exits are the connect, clock and download
            // failures above.
            return true;
        }


        /// <summary>
        /// Uploads a local file into a device folder with both UploadFile flags set to true. It
        /// opens a link when none is open and leaves it open.
        /// </summary>
        public bool ImportFile(string cGeniusPath, string cFilePath)
        {
            if (!IsConnect())
                if (!Connect())
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(588, "\nUnable to Connect MyGenius.");
                    return false;
                }




            // Connect can succeed after the user retries through the dialog, so the state is
            // checked again here.
            if (IsConnect())
            {
                // Both flags are passed as true here, while UploadNewLicense passes both as false.
                if (!MyGenius.UploadFile(cGeniusPath, cFilePath, true, true))
                {
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(587, "\nUnable to Import File.");
                    return false;
                }

                return true;
            }

            return false;
        }




        #endregion



        // METODI PER CONTROLLO VIRTUALIZZAZIONE //


        /******************************************************************
          * Nome	: IsConnect
          * Dettagli	: Metodo di wrapper del metodo IsConnect del DWGeniusCom
          * Parametri	:
          * Valori di ritorno: bool isConnect
        ******************************************************************/
        internal bool IsConnect()
        {
            if (MyGenius.IsConnect)
                return true;

            return false;
        }

        /******************************************************************
          * Nome	: Connect
          * Dettagli	: metodo di wrapper del metodo Connect del DWGeniusCom
          * 5/02/2010: Aggiornato il metodo perche' ora la connnessione ritorna
          * true se si connette, false se l'utente annulla
          * la riconnessione salvando lo stato
          * Parametri	:
          * Valori di ritorno:
        ******************************************************************/
        internal bool Connect()
        {
            // Returns true at once when a link exists. Otherwise each failed MyGenius.Connect
            // shows frmConnDisp: OK retries, and any other answer ends with false. There is no
            // retry limit, so only the user's choice ends a run of failures.
            if (IsConnect())
                return true;

            bool bResend = false;
            bool bReturn = false;
            do
            {
                if (!MyGenius.Connect())
                {
                    bReturn = false;
                    // A new dialog is built for every failed attempt.
                    frmConnDisp Cncd = new frmConnDisp();

                    if (Cncd.ShowDialog() == DialogResult.OK)
                        bResend = true;
                    else
                        bResend = false;
                }
                else
                {
                    bResend = false;
                    bReturn = true;
                }
            } while (bResend);

            return bReturn;
        }

        /******************************************************************
          * Nome	: Disconnect
          * Dettagli	: Metodo di wrapper del metodo Disconnect del DWGeniusCom
          * Parametri	:
          * Valori di ritorno:
        ******************************************************************/
        internal void Disconnect()
        {
            MyGenius.Disconnect();
        }

        /// <summary>
        /// Connects when needed and resets the device. The caller's Error is replaced only on
        /// failure, so on success it keeps what the caller passed in.
        /// </summary>
        internal bool ResetMyGenius(ref Error erError)
        {
            bool ret = true;
            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    erError = new Error(MyGenius.LastError, ErrorSource.COM);
                    erError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }
            }

            // The reset leaves the connection open, and errors go into erError, not into
            // LastError.
            if (!MyGenius.ResetMYGenius())
            {
                ret = false;
                erError = new Error(MyGenius.LastError, ErrorSource.COM);
                erError.Message += "\nUnable to reset MyGenius.";
                return ret;
            }

            return ret;
        }

        #region RECCOM

        /// <summary>
        /// Lists the non-directory *.rec entries of GPath with name and size, the same way
        /// GetGeniusLogs lists logs but without reading headers. The finally block releases a link
        /// this call opened.
        /// </summary>
        internal bool GetGeniusRecs(string GPath,out List<MyGeniusRec> RecList)
        {
            bool ret = true;
            bool bNeedDisconnect = true;

            RecList = new List<MyGeniusRec>();

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;

                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;

            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += (MultiLang.ml.ml_string(295, "\nUnable to set date and time on MYGenius.") + " [19]");
                return ret;

            }

            if (!OWSetCurrentPath(GPath))
            {
                ret = false;
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }


            try
            {
                // The shared search position is advanced with FileFindNext until it reports no
                // more entries.
                if (MyGenius.FileFindFirst("*.rec"))
                {
                    do
                    {

                        bool IsDirectory = false;
                        MyGenius.FileIsDirectory(ref IsDirectory);


                        if (!IsDirectory)
                        {
                            MyGeniusRec tempRec = new MyGeniusRec();

                            tempRec.FileSize = (int)MyGenius.FileGetSize();
                            tempRec.Name = MyGenius.FileGetName();


                            RecList.Add(tempRec);
                        }

                    } while (MyGenius.FileFindNext());
                }
            }
            catch (Exception)
            {
                ret = false;

                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                return ret;
            }
            finally
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();
            }

            return ret;

        }

        /// <summary>
        /// Works like DownloadLog but switches to \\File\\Rec when bImpostaPath is true, and copies
        /// exactly FileSize bytes into DirectoryPath.
        /// </summary>
        internal bool DownloadRec(String DirectoryPath, String FileName, Int32 FileSize, bool bImpostaPath)
        {
            bool ret = true;
            bool bNeedDisconnect = false;

            if (!IsConnect())
            {
                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;



            if (!MyGenius.SetDateTime(DateTime.Now))
            {
                ret = false;
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                LastError.Message += MultiLang.ml.ml_string(555, "\nUnable to set date and time on MyGenius.");
                return ret;

            }

            if (bImpostaPath && !OWSetCurrentPath("\\File\\Rec"))
            {
                LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                ret = false;
                return ret;
            }

            int i = 0;
            {
                IntPtr pBuffer = System.IntPtr.Zero;

                // Up to 5 attempts are made, and the caller's FileSize sets how many bytes are
                // copied.
                for (i = 0; i < 5 && pBuffer == System.IntPtr.Zero; i++)
                {
                    pBuffer = (IntPtr)(MyGenius.DownloadBufferPtr(FileName));
                }

                if (pBuffer == System.IntPtr.Zero)
                {
                    ret = false;

                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    return ret;
                }

                // FileSize is the caller's byte count, such as the size GetGeniusRecs recorded for
                // the entry.
                byte[] fileBuffer = new byte[FileSize];

                Marshal.Copy(pBuffer, fileBuffer, 0, FileSize);

                string fileDst = System.IO.Path.Combine(DirectoryPath, FileName);

                System.IO.FileStream sw = new System.IO.FileStream(fileDst, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                sw.Write(fileBuffer, 0, FileSize);
                sw.Close();

                MyGenius.DeleteFileBuffer();
            }

            if (bNeedDisconnect)
                MyGenius.Disconnect();
            
            return ret;

        }
        #endregion

        #region RECPROC

        /// <summary>
        /// Every device path change goes through here. It creates the directory first so that a
        /// missing folder does not make SetCurrentPath fail. It then drops and reopens the link
        /// before setting the path. Because of that reconnect, any caller that was connected
        /// beforehand is still connected afterwards.
        /// </summary>
        private bool OWSetCurrentPath(String cPath)
        {
            // The CreateDir result is not checked, so only the SetCurrentPath result reaches the
            // caller.
            MyGenius.CreateDir(cPath);

            // The link is reopened on MyGenius directly, not through Connect(). A failed reconnect
            // therefore shows no retry dialog, and only the SetCurrentPath result tells the caller
            // something went wrong.
            MyGenius.Disconnect();
            MyGenius.Connect();

            return MyGenius.SetCurrentPath(cPath);
        }

        /// <summary>
        /// Hands the device to DSUpdate while this program keeps running, waits until the updater
        /// processes are gone, then reconnects and restarts the event timer. When DSUpdate reports
        /// an error, it shows a message, reconnects, re-enables the timer and returns false.
        /// </summary>
        public bool UpdateDeviceSenzaChiusura(ref System.Windows.Forms.Timer tmrEventi)
        {
            // The event timer is stopped and the device released before DSUpdate starts, so that
            // nothing else reaches the device while it is being updated.
            tmrEventi.Enabled = false;
            this.Disconnect();

            GestioneDsUpdate ds = new GestioneDsUpdate();
            // The argument list is fixed here. UpdateDevice adds /MYGCLI when the program itself
            // is also to be updated.
            ds.dsArgument = "/RACE /GENIUS_FORZ /FROMMYGCLI /NONEWS /NODOCS";

            ds.RunDsUpdate();


            if (ds.lastError != (int)DsError.NO_ERROR)
            {

                // The value -1 gets no message, and user cancel gets an informational message.
                // Every error path re-enables the timer and reconnects.
                if (ds.lastError != -1)
                {


                    if (ds.lastError != (int)DsError.DSSTART_USERCANC)
                        MessageBox.Show(MultiLang.ml.ml_string(267, "An error occurred while opening DSUpdate\n[") + ((DsError)ds.lastError).ToString() + "]",
                            MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        String msgCancel = MultiLang.ml.ml_string(285, "MyGenius Client: device update cancelled.\n");

                        #region NameProgram
                        if (MyGeniusClient.Properties.Settings.Default.NameProgram != "MyGenius" && MyGeniusClient.Properties.Settings.Default.NameProgram != "")
                        {
                            msgCancel = msgCancel.Replace("MyGenius", MyGeniusClient.Properties.Settings.Default.NameProgram);
                        }
                        #endregion

                        MessageBox.Show(msgCancel,
                            MultiLang.ml.ml_string(209, "Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Connect here may show the retry dialog when the device cannot be reached.
                this.Connect();
                tmrEventi.Enabled = true;
                return false;
            }

            ds.WaitDsFinish();

            // The method waits, polling once per second, until DSUpdate and AWCopiaFile have both
            // exited before it reconnects.
            while (MyGeniusClient.CSharpExtend.IsProcessOpen("DSUpdate") ||
                   MyGeniusClient.CSharpExtend.IsProcessOpen("AWCopiaFile"))
            {
                System.Threading.Thread.Sleep(1000);
            }

            // The event timer is re-enabled only after the reconnect attempt.
            this.Connect();

            tmrEventi.Enabled = true;


            return true;
        }

        /// <summary>
        /// Follows the same flow as UpdateDeviceSenzaChiusura, except that /MYGCLI is added when
        /// updAncheProgram is true. In that case a successful DSUpdate start ends this process with
        /// exit code 0 instead of waiting and reconnecting.
        /// </summary>
        public bool UpdateDevice(ref System.Windows.Forms.Timer tmrEventi, bool updAncheProgram)
        {
            tmrEventi.Enabled = false;
            this.Disconnect();

            GestioneDsUpdate ds = new GestioneDsUpdate();
            if (updAncheProgram)
                ds.dsArgument = "/RACE /GENIUS_FORZ /FROMMYGCLI /NONEWS /NODOCS /MYGCLI";
            else
                ds.dsArgument = "/RACE /GENIUS_FORZ /FROMMYGCLI /NONEWS /NODOCS";


            ds.RunDsUpdate();
            
            // Without updAncheProgram, a successful start falls through to the wait and reconnect
            // below.
            if (ds.lastError == (int)DsError.NO_ERROR)
            {
                if (updAncheProgram)
                {
                    // When the program itself is being updated, the process exits once DSUpdate
                    // starts, so the updater can replace it.
                    System.Environment.Exit(0);
                }
            }
            else
            {
                
                if (ds.lastError != -1)
                {
                    
                    
                    if (ds.lastError != (int)DsError.DSSTART_USERCANC)
                        MessageBox.Show(MultiLang.ml.ml_string(267, "An error occurred while opening DSUpdate\n[") + ((DsError)ds.lastError).ToString() + "]",
                            MultiLang.ml.ml_string(202, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        String msgCancel = MultiLang.ml.ml_string(285, "MyGenius Client: device update cancelled.\n");

                        #region NameProgram
                        if (MyGeniusClient.Properties.Settings.Default.NameProgram != "MyGenius" && MyGeniusClient.Properties.Settings.Default.NameProgram != "")
                        {
                            msgCancel = msgCancel.Replace("MyGenius", MyGeniusClient.Properties.Settings.Default.NameProgram);
                        }
                        #endregion

                        MessageBox.Show(msgCancel,
                            MultiLang.ml.ml_string(209, "Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                this.Connect();
                tmrEventi.Enabled = true;
                return false;
            }

            // The wait matches UpdateDeviceSenzaChiusura: WaitDsFinish first, then a
            // once-per-second poll until DSUpdate and AWCopiaFile have both exited.
            ds.WaitDsFinish();

            while (MyGeniusClient.CSharpExtend.IsProcessOpen("DSUpdate") ||
                   MyGeniusClient.CSharpExtend.IsProcessOpen("AWCopiaFile"))
            {
                System.Threading.Thread.Sleep(1000);
            }

            this.Connect();

            tmrEventi.Enabled = true;


            return true;
        }

        #endregion


    }
}
