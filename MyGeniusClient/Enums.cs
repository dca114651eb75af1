using System;

namespace MyGeniusClient
{
    /// <summary>
    /// Source of an error; Error picks its translator from it.
    /// </summary>
    public enum ErrorSource { COM, DLL, STATO, STUGEST, DSERROR, WEBSERVICE, FTP }

    /// <summary>
    /// Codes of GestioneDsUpdate (lastError), 0 to 18.
    /// </summary>
    public enum DsError
    {
        NO_ERROR = 0,
        PWD_NULL = 1,
        USER_NULL = 2,
        FTP_NULL = 3,
        DSPATH_NULL = 4,
        DSNOT_INSTALD = 5,
        DSSTART_ERROR = 6,
        DSSTART_USERCANC = 7,
        REG_READ_ERROR = 8,
        REG_WRITE_ERROR = 9,
        REG_DECIFPWD_ERROR = 10,
        DSNOT_FOUND = 11,
        MIRRORDAT_FOUND = 12,
        DECRIP_MIRRORDAT = 13,
        CONN_PARAM_MIRRORDAT = 14,
        REG_NOT_SET = 15,
        CONN_PARAM = 16,
        FILE_EMPTY = 17,
        DSUPDATE_RUN = 18
    }

    public enum STUGEST_ERROR { STU_OK = 0, STU_REGFAILED = 1, STU_FTPDWNLFAIL = 2, STU_ABL_NOT_FOUD = 3 }

    public enum STATES_ERROR { ER_OK = 0, ER_AZNNDISPONIBILE = 1, ER_INESISTENTE = 2, ER_NONE = 3 }

    public enum FTP_ERROR { ER_NONE = 0, E01 = 1 }

    /// <summary>
    /// The service's "Enn" answers: the number is the code.
    /// </summary>
    public enum WS_ERROR { ER_NONE = 0, E01 = 1, E02 = 2, E12 = 12, E13 = 13, E14 = 14, E15 = 15, E21 = 21, E27 = 27, E28 = 28, E29 = 29, E90 = 90, E91 = 91, E407 = 407 }

    /// <summary>
    /// LastError codes of the device library.
    /// </summary>
    public enum GEN_ERROR { ERR = 1, ABL_NOT_VALID = 2, ABL_NUM_NOT_UNIQUE = 3, ABL_NOT_FOR_YOUR_MYGENIUS = 4 }

    /// <summary>
    /// Device status word: the state in the low byte (MASK_STATES), options in the second byte
    /// (MASK_OPTIONS).
    /// </summary>
    public enum StatiMyGenius : uint
    {
        INITIALIZED = 0x01,
        ACKNOWLEDGE = 0x02,
        RECOGNIZED = 0x03,
        FAMILY_NOT_RECOGNIZED = 0x04,
        LICENSING_PROCEDURE = 0x05,
        ACQ_AGREED = 0x06,
        AGREED_UPLOAD = 0x07,
        UPLOAD_ACTIVE = 0x08,
        ACKNOWLEDGE_UPLOAD = 0x09,
        ACKNOWLEDGE_DEVICE = 0x0A,
        DOWNLOAD_ACTIVE = 0x0B,
        POST_CHIPPING = 0x0C,
        FINETRAFF_MODE = 0x0D,

        AMBLDWNFAIL = 0x0100,
        RESET_W_CODES = 0x0200,
        ACKNOWLEDGE_DEVICE_CODED = 0x0400
    }

    /// <summary>
    /// Answers of GetUSBStatus: two ASCII letters.
    /// </summary>
    public enum USBStatus
    {
        ALTRO = 0,
        ERROR = -1,
        USBSTATUS_IDLE = 0x4944,
        USBSTATUS_PROTOCOL = 0x5054,
        USBSTATUS_SERVERPRESENT = 0x5350,
        USBSTATUS_SERVEREXCHANGE = 0x5345,
        USBSTATUS_SERVERNEED = 0x534E
    }

    /// <summary>
    /// File exchange status sent to the web service.
    /// </summary>
    public enum StatiScambioFile { NOINFO = 0, ORISCARICATO = 1, OK = 2 }

    public enum MYGAction { None, Delete }

    /// <summary>
    /// Header fields of a MOD read with MYGGetFileInfoHeader.
    /// </summary>
    public enum MYGFileHeader
    {
        MYGMODHEADER_MANUFACTURER = 0,
        MYGMODHEADER_PROTOCOL = 1,
        MYGMODHEADER_PROTOCOL_CODE = 2,
        MYGMODHEADER_HWVERSION = 3,
        MYGMODHEADER_SWVERSION = 4,
        MYGMODHEADER_UPGRADE_SW = 5,
        MYGMODHEADER_CHASSIS = 6,
        MYGMODHEADER_OWNERNOTE = 7
    }

    /// <summary>
    /// Answer of the terms dialog.
    /// </summary>
    public enum DsDisclaimerLic { NON_ACC = 0, ACC_ORA = 1, ACC_SEMPORE = 2 }
}
