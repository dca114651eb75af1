/*
 * Turns a numeric error code, together with the kind of component that produced it, into the texts
 * and the number an error dialog needs. The constructor stores the code and source, fills Message,
 * Caption, Icon and an empty SimpleMessage with generic defaults, and then hands the code to at
 * most one translator chosen by the source. That translator overwrites only the fields set by the
 * case that matches. Each translator keeps its MessageNumber values in its own block: 400s for
 * DsUpdate, 500s for STU_Gest, 600s for status, 700s for the DLL, 800s for COM and FTP, and 900s
 * for the web service. Callers read the public fields once construction is done. A further private
 * method maps device library hex codes to text, but it returns a string instead of writing fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace MyGeniusClient {
    /// <summary>
    /// FUNCTIONAL DESCRIPTION : 
    /// Error class to traslate errors from the different kind of errors coming from 
    /// different sources (DLL and COM)
    /// PARAMETERS : 
    /// int : code of the error returned 
    /// ErrorSource : type of source of the error ( DLL or COM )
    /// </summary>
    public class Error {
        /// <summary>
        /// Raw code exactly as passed to the constructor. It is assigned once, at the top of the
        /// constructor, and read back through errCode. TranslateErrorDSError relies on that
        /// property instead of taking a parameter.
        /// </summary>
        private int m_ierrCode;
        /// <summary>
        /// Read-only view of m_ierrCode. With no setter, the code cannot change after construction,
        /// while the public text fields below can still be reassigned by any caller.
        /// </summary>
        public int errCode { get { return m_ierrCode; } }
        /// <summary>
        /// Detailed text for the error. It starts as the text of id 207 followed by the code, and
        /// it keeps that value whenever the chosen translator has no case for the code or the
        /// source matches no translator. The ER_NONE cases of the status, FTP and web service
        /// translators clear it to "".
        /// </summary>
        public string Message;
        /// <summary>
        /// Shorter, user-level text. The constructor sets it to "", and only some cases fill it.
        /// TranslateErrorDLL fills it whenever it is still empty after its switch, but the DsUpdate
        /// translator never touches it, and GEN_ERROR.ERR, STU_OK and the status success cases
        /// leave it empty too. Callers must therefore expect "" here.
        /// </summary>
        public string SimpleMessage;
        /// <summary>
        /// Dialog title. It defaults to the "Error" text of id 202, and success cases switch it to
        /// the "Info" text of id 209. The web service translator uses id 1878 for its "Error"
        /// caption instead of 202.
        /// </summary>
        public string Caption;
        /// <summary>
        /// Number for the translated case, grouped by source in blocks of one hundred. It stays 0,
        /// the int default, when no case of the chosen translator assigns it. It does not identify
        /// the source alone: FTP assigns 800 and 801, the same values COM assigns to ERR and
        /// ABL_NOT_VALID, so ESource is needed to tell them apart.
        /// </summary>
        public int    MessageNumber;
        /// <summary>
        /// Icon for a Windows Forms MessageBox. The constructor sets it to Error, and only some COM
        /// cases reassign it, again to Error. It therefore stays MessageBoxIcon.Error even where
        /// Caption becomes "Info".
        /// </summary>
        public MessageBoxIcon Icon;
        /// <summary>
        /// Source given to the constructor. It decides which translator ran, and together with
        /// MessageNumber it shows which numbering block the values came from.
        /// </summary>
        public ErrorSource ESource;

        /// <summary>
        /// Builds and translates the error in one step; there is no separate translate call. Every
        /// public field holds its final value as soon as the constructor returns, unless the caller
        /// overwrites it afterwards.
        /// </summary>
        public Error(int errCode, ErrorSource ErrSource) {
            //store the error code 
            m_ierrCode = errCode;
            this.ESource = ErrSource;
            // Starting from "" rather than null lets TranslateErrorDLL test SimpleMessage.Length
            // at its end without a null check. It also gives callers an empty string, not null,
            // wherever no case fills the field.
            this.SimpleMessage = "";
            // Generic fallback. For example, code 99 gives the text returned for id 207 followed
            // by "99". Any matching translator case replaces it, so it only survives for unlisted
            // codes or unknown sources.
            this.Message = MultiLang.ml.ml_string(207, "Error number: ") + m_ierrCode;
            // Caption and Icon get error defaults before dispatch, so a translator case that sets
            // only Message and MessageNumber still leaves a complete set of fields.
            this.Caption = MultiLang.ml.ml_string(202, "Error");
            this.Icon = MessageBoxIcon.Error;
            //select the error source
            if (ErrSource == ErrorSource.COM) {//if the source was the COM component call the trnaslator for the errors of the COM object
                TranslateErrorCOM(errCode);
            }
            else if (ErrSource == ErrorSource.DLL) //if the source of the error was the DLL called the translator for errors of the DLL
            {
                // The DLL translator switches directly on the int instead of casting to an enum.
                // It is the only translator that guarantees a filled SimpleMessage afterwards.
                TranslateErrorDLL(errCode);
            }
            else if (ErrSource == ErrorSource.STATO) //if the error was a status error, call the specific translator
            {
                TranslateErrorStato(errCode);
            } else if (ErrSource == ErrorSource.STUGEST) {
                // STU_Gest codes use the same cast-and-switch shape as the DsUpdate translator,
                // but the code is passed in as a parameter.
                TranslateErrorSTUGest(errCode);
            } else if (ErrSource == ErrorSource.DSERROR) {
                // TranslateErrorDSError takes no argument and reads this.errCode. m_ierrCode must
                // therefore already be assigned, as it is at the top of the constructor. If that
                // assignment ran after this dispatch, the translator would see 0.
                TranslateErrorDSError();
            } else if (ErrSource == ErrorSource.WEBSERVICE) {
                TranslateErrorWSError(errCode);
            } else if (ErrSource == ErrorSource.FTP) {
                // An ESource value outside the seven tested here runs no translator. The object
                // then keeps the "Error number" message, the "Error" caption, an empty
                // SimpleMessage and MessageNumber 0.
                TranslateErrorFTPError(errCode);
            }
        }
        /// <summary>
        /// traslation of DsUpdate errors
        /// </summary>
        private void TranslateErrorDSError() {
            // Casting an int to an enum never throws in C#. A value with no named member simply
            // fails every case and reaches default, which gives 450.
            DsError dErr = (DsError)this.errCode;
            // Each case sets Message, Caption and MessageNumber together. MessageNumber rises by
            // one per case in listing order, from 400 for NO_ERROR to 418 for DSUPDATE_RUN.
            // SimpleMessage and Icon are never touched here, so they keep "" and Error.
            switch (dErr) {
                // Success still produces a filled message with the "Info" caption. A caller that
                // builds an Error for NO_ERROR gets displayable text rather than the generic
                // fallback.
                case DsError.NO_ERROR:
                    Message = MultiLang.ml.ml_string(208, "No error");
                    Caption = MultiLang.ml.ml_string(209, "Info");
                    MessageNumber = 400;
                    break;
                // PWD_NULL through DSPATH_NULL report configuration values that DsUpdate could not
                // find, and are numbered 401 to 404 in that order.
                case DsError.PWD_NULL:
                    Message = MultiLang.ml.ml_string(210, "DsUpdate configuration error: password not found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 401;
                    break;
                case DsError.USER_NULL:
                    Message = MultiLang.ml.ml_string(211, "DsUpdate configuration error: user not found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 402;
                    break;
                case DsError.FTP_NULL:
                    Message = MultiLang.ml.ml_string(264, "DsUpdate configuration error: FTP not found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 403;
                    break;
                case DsError.DSPATH_NULL:
                    Message = MultiLang.ml.ml_string(263, "DsUpdate configuration error: path not found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 404;
                    break;
                case DsError.DSNOT_INSTALD:
                    Message = MultiLang.ml.ml_string(552, "DsUpdate not installed");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 405;
                    break;
                case DsError.DSSTART_ERROR:
                    // The embedded \n puts a line break inside the English text.
                    Message = MultiLang.ml.ml_string(262, "DsUpdate configuration error: \nDSUpdate.exe cannot be started");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 406;
                    break;
                // A user cancel is reported with the "Info" caption and number 407, but Icon is
                // not changed and remains MessageBoxIcon.Error.
                case DsError.DSSTART_USERCANC:
                    Message = MultiLang.ml.ml_string(261, "Update process was cancelled.");
                    Caption = MultiLang.ml.ml_string(209, "Info");
                    MessageNumber = 407;
                    break;
                case DsError.REG_READ_ERROR:
                    Message = MultiLang.ml.ml_string(260, "DsUpdate error: unable to read register");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 408;
                    break;
                case DsError.REG_WRITE_ERROR:
                    Message = MultiLang.ml.ml_string(259, "DsUpdate error: unable to write register.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 409;
                    break;
                // From here through DSUPDATE_RUN, Message is assigned fixed English text rather
                // than a MultiLang.ml.ml_string lookup, while Caption still goes through the
                // lookup. These messages read the same whatever language MultiLang is set to.
                case DsError.REG_DECIFPWD_ERROR:
                    Message = "DsUpdate error: unable to read password.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 410;
                    break;
                case DsError.DSNOT_FOUND:
                    Message = "DsUpdate error: unable to find the DSUpdate program file.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 411;
                    break;
                case DsError.MIRRORDAT_FOUND:
                    Message = "DsUpdate error: unable to find the Mirror file.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 412;
                    break;
                case DsError.DECRIP_MIRRORDAT:
                    Message = "DsUpdate error: unable to read Mirror file.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 413;
                    break;
                case DsError.CONN_PARAM_MIRRORDAT:
                    Message = "DsUpdate error: unable to read Mirror parameters.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 414;
                    break;
                case DsError.REG_NOT_SET:
                    Message = "DsUpdate error: options not set, a new installation may solve the problem.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 415;
                    break;
                case DsError.CONN_PARAM:
                    Message = "DsUpdate error: unable to find FTP connection parameters.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 416;
                    break;
                case DsError.FILE_EMPTY:
                    Message = "DsUpdate error: mirror file is empty..";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 417;
                    break;
                case DsError.DSUPDATE_RUN:
                    Message = "DsUpdate error: DSUpdate running, wait for the end of the update before running the software.";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 418;
                    break;
                // Any DsError value not listed above lands here with number 450, including codes
                // from other numbering schemes that are passed with the DSERROR source.
                default:
                    Message = MultiLang.ml.ml_string(258, "An error occurred. Try reinstall the application.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 450;
                    break;
            }
        }
        /// <summary>
        /// translate STU_Gest library error messages
        /// </summary>
        private void TranslateErrorSTUGest(int errCode) {
            // Same cast-then-switch shape as the DsUpdate translator. The parameter always equals
            // m_ierrCode, because the constructor passes its own errCode argument.
            STUGEST_ERROR stuErr = (STUGEST_ERROR)errCode;
            switch (stuErr) {
                // Success maps to 500 with the "Info" caption. This is the one case here that
                // leaves SimpleMessage empty; every other case below fills it with the generic
                // text 216.
                case STUGEST_ERROR.STU_OK:
                    Message = MultiLang.ml.ml_string(208, "No error");
                    Caption = MultiLang.ml.ml_string(209, "Info");
                    MessageNumber = 500;
                    break;
                // Failure cases 501 to 503 pair a specific Message with the same generic
                // SimpleMessage. A dialog showing only SimpleMessage cannot tell them apart; the
                // detail lives in Message and MessageNumber.
                case STUGEST_ERROR.STU_FTPDWNLFAIL:
                    Message = MultiLang.ml.ml_string(257, "Error downloading file from ftp.");
                    SimpleMessage = MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 501;
                    break;
                case STUGEST_ERROR.STU_ABL_NOT_FOUD:
                    Message = MultiLang.ml.ml_string(256, "ABL not found on FTP");
                    SimpleMessage = MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 502;
                    break;
                case STUGEST_ERROR.STU_REGFAILED:
                    Message = MultiLang.ml.ml_string(255, "Register service failed");
                    SimpleMessage = MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 503;
                    break;
                // Unlisted STU_Gest codes get 550. This keeps the x50 slot for unknown codes, as
                // the DsUpdate (450), DLL (750) and COM (850) translators also do.
                default:
                    Message = MultiLang.ml.ml_string(254, "Unknown error.");
                    SimpleMessage = MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 550;
                    break;
            }
        }
        /// <summary>
        /// translation of Stato errors (or status errors)
        /// </summary>
        private void TranslateErrorStato (int errCode) {
		  // The status code is cast to STATES_ERROR. Unlike the other enum translators that have a
		  // default, this switch has none. An unlisted value leaves Message as the "Error number"
		  // text, Caption as "Error" and MessageNumber as 0.
		  STATES_ERROR statoErr=(STATES_ERROR)errCode;
		
		  switch(statoErr) 
		  {
		  case  STATES_ERROR.ER_OK:
			  this.Message=MultiLang.ml.ml_string(251, "No Error");
			  this.MessageNumber=600;
			  this.Caption=MultiLang.ml.ml_string(209, "Info");
			  break;
		  // ER_AZNNDISPONIBILE and ER_INESISTENTE both set SimpleMessage to the generic text 216
		  // with a specific Message, and are numbered 601 and 602.
		  case STATES_ERROR.ER_AZNNDISPONIBILE:
			  this.SimpleMessage=MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
			  this.Message=MultiLang.ml.ml_string(253, "The device status does not permit the action.");
			  this.Caption=MultiLang.ml.ml_string(202, "Error");
			  this.MessageNumber=601;
			  break;
		  case STATES_ERROR.ER_INESISTENTE: // indica uno stato non previsto
			  this.SimpleMessage=MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
			  this.Message=MultiLang.ml.ml_string(252, "Status code not recognized");
			  this.Caption=MultiLang.ml.ml_string(202, "Error");
			  this.MessageNumber=602;
			  break;
		  // ER_NONE shares number 600 and the "Info" caption with ER_OK but clears Message to "".
		  // Only the caption and number then carry information.
		  case STATES_ERROR.ER_NONE:
			  this.Message="";
			  this.MessageNumber=600;
			  this.Caption=MultiLang.ml.ml_string(209, "Info");
			  break;
					
		  }
	  }
        /// <summary>
        /// wich type of error occurr form the dll
        /// </summary>
        /// <param name="ErrCode"> the error code returned from the DLL</param>
        private void TranslateErrorDLL(int ErrCode) {
            // Switches on the raw int. Listed codes 0 to 43 map to MessageNumber 700 plus the
            // code; for example, 13 becomes 713 with "Unable to read file". There is no case 4, so
            // code 4 reaches default, as do negative values and anything above 43.
            switch(ErrCode) {
                // Code 0 is success: "No Error" with the "Info" caption and number 700. It still
                // gets the generic SimpleMessage after the switch, because the final check finds
                // the field empty.
                case 0:
                    Message = MultiLang.ml.ml_string(251, "No Error");
                    Caption = MultiLang.ml.ml_string(209, "Info");
                    MessageNumber = 700;
                    break;
                case 1:
                    // Codes 1, 5, 6 and 19 set SimpleMessage to text 235, which says the file
                    // comes from another Manager, while Message keeps the technical reason. All
                    // other codes get the generic text after the switch.
                    SimpleMessage = MultiLang.ml.ml_string(235, "This file is not from your Manager. Unable to open.");
                    this.Message = MultiLang.ml.ml_string(250, "The Client or Manager code is not correct.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 701;
                    break;
                case 2:
                    // Codes 2 and 3 both concern reading the header. They are kept apart only by
                    // text id and by numbers 702 and 703.
                    Message = MultiLang.ml.ml_string(249, "Unable to read Header (1)");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 702;
                    break;
                case 3:
                    Message = MultiLang.ml.ml_string(248, "Unable to read Header");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 703;
                    break;

                case 5:
                    SimpleMessage = MultiLang.ml.ml_string(235, "This file is not from your Manager. Unable to open.");
                    Message = MultiLang.ml.ml_string(553, "Unable to decrypt buffer (1)");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 705;
                    break;
                case 6:
                    SimpleMessage = MultiLang.ml.ml_string(235, "This file is not from your Manager. Unable to open.");
                    Message = MultiLang.ml.ml_string(247, "Unable to decrypt buffer");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 706;
                    break;
                case 7:
                    Message = MultiLang.ml.ml_string(246, "Unable to generate key");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 707;
                    break;
                case 8:
                    Message = MultiLang.ml.ml_string(554, "Unable to crypt buffer (1)");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 708;
                    break;
                case 9:
                    Message = MultiLang.ml.ml_string(245, "Unable to crypt buffer");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 709;
                    break;
                case 10:
                    Message = MultiLang.ml.ml_string(244, "No GENIUS header found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 710;
                    break;
                case 11:
                    Message = MultiLang.ml.ml_string(243, "File not found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 711;
                    break;
                case 12:
                    Message = MultiLang.ml.ml_string(242, "Unable to open file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 712;
                    break;
                case 13:
                    Message = MultiLang.ml.ml_string(241, "Unable to read file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 713;
                    break;
                case 14:
                    Message = MultiLang.ml.ml_string(240, "Unable to create file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 714;
                    break;
                case 15:
                    Message = MultiLang.ml.ml_string(239, "Unable to send info back");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 715;
                    break;
                case 16:
                    Message = MultiLang.ml.ml_string(238, "Unable to read FPF");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 716;
                    break;
                case 17:
                    Message = MultiLang.ml.ml_string(237, "Unable to create FPF MOD");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 717;
                    break;
                case 18:
                    // Size-related failures are spread over several codes: 18 for a struct, 32 and
                    // 33 for buffers, 35 for the NUP buffer, and 39 and 43 for MYG and FPF files.
                    // Each keeps the 700-plus-code number.
                    Message = MultiLang.ml.ml_string(236, "Struct dimension error");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 718;
                    break;
                case 19:
                    SimpleMessage = MultiLang.ml.ml_string(235, "This file is not from your Manager. Unable to open.");
                    Message = MultiLang.ml.ml_string(234, "Unable to decrypt FPO file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 719;
                    break;
                case 20:
                    Message = MultiLang.ml.ml_string(233, "Unable to parse FPO file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 720;
                    break;
                case 21:
                    Message = MultiLang.ml.ml_string(232, "Unsupported FPO file version");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 721;
                    break;
                case 22:
                    Message = MultiLang.ml.ml_string(231, "Incomplete data for delete request");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 722;
                    break;
                case 23:
                    Message = MultiLang.ml.ml_string(230, "Incomplete data for unlock request");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 723;
                    break;
                case 24:
                    Message = MultiLang.ml.ml_string(229, "Incomplete data for change type request");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 724;
                    break;
                case 25:
                    Message = MultiLang.ml.ml_string(228, "Incomplete data for recovery request");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 725;
                    break;
                case 26:
                    Message = MultiLang.ml.ml_string(227, "Unable to complete the request. This is an FPO file.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 726;
                    break;
                case 27:
                    Message = MultiLang.ml.ml_string(226, "Not a MYGENIUS or ID file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 727;
                    break;
                case 28:
                    Message = MultiLang.ml.ml_string(225, "Unable to create GENIUS file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 728;
                    break;
                case 29:
                    Message = MultiLang.ml.ml_string(224, "Unallocated buffer");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 729;
                    break;
                case 30:
                    Message = MultiLang.ml.ml_string(223, "Not a valid GENIUS ECU file");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 730;
                    break;
                case 31:
                    Message = MultiLang.ml.ml_string(222, "Unable to create NUP");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 731;
                    break;
                case 32:
                    Message = MultiLang.ml.ml_string(221, "Buffer size error");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 732;
                    break;
                case 33:
                    Message = MultiLang.ml.ml_string(220, "File buffer size error");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 733;
                    break;
                case 34:
                    Message = MultiLang.ml.ml_string(219, "NUP buffer not allocated");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 734;
                    break;
                case 35:
                    Message = MultiLang.ml.ml_string(218, "NUP buffer size not correct");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 735;
                    break;

                //----------- MYG Error management
                case 36:
                    // Codes 36 to 43 cover MYG and FPF file checks and keep the 700-plus-code
                    // numbering; for example, 41 gives 741.
                    Message = MultiLang.ml.ml_string(524, "File MYG not found");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 736;
                    break;
                case 37:
                    Message = MultiLang.ml.ml_string(525, "Unable to open file MYG");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 737;
                    break;
                case 38:
                    Message = MultiLang.ml.ml_string(526, "Unable to read file MYG");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 738;
                    break;
                case 39:
                    Message = MultiLang.ml.ml_string(527, "File MYG dimension error");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 739;
                    break;
                case 40:
                    Message = MultiLang.ml.ml_string(528, "Invalid file MYG");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 740;
                    break;
                case 41:
                    Message = MultiLang.ml.ml_string(529, "Invalid version file MYG");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 741;
                    break;
                case 42:
                    Message = MultiLang.ml.ml_string(530, "Invalid number file FPF");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 742;
                    break;
                case 43:
                    Message = MultiLang.ml.ml_string(531, "Invalid dimension file FPF");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 743;
                    break;
                default:
                    // Unknown codes append the raw value in parentheses, so code 4 produces text
                    // 217 followed by "(4)". Every such code is numbered 750, whatever its value.
                    Message = MultiLang.ml.ml_string(217, "Unknown Error") + "(" + ErrCode.ToString() + ")";
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    MessageNumber = 750;
                    break;
            }
            // Runs after every case, including success and default. A SimpleMessage already set to
            // text 235 is kept; otherwise it gets the generic text 216. No other translator has
            // this step, so only DLL errors have SimpleMessage filled for every code.
            if (SimpleMessage.Length == 0)
                SimpleMessage = MultiLang.ml.ml_string(216, "Unable to perform the requested operation.");
        }
        /// <summary>
        /// Only ER_NONE (800, "Info" caption, blank Message) and E01 (801) are handled. With no
        /// default, any other FTP_ERROR value keeps the constructor defaults and MessageNumber 0.
        /// </summary>
        private void TranslateErrorFTPError(int errCode) {
            // The cast does not validate the value, so a number outside FTP_ERROR just matches
            // neither case.
            FTP_ERROR ftpErr = (FTP_ERROR)errCode;
            switch (ftpErr) {
                case FTP_ERROR.ER_NONE: 
                    Message = "";
                    MessageNumber = 800;
                    Caption = MultiLang.ml.ml_string(209, "Info");
                    break;
                case FTP_ERROR.E01:
                    Message = MultiLang.ml.ml_string(1890, "Unable to connect to FTP");
                    MessageNumber = 801;
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    break;
                }
        }
        /// <summary>
        /// Web service errors mostly use 900 plus the number in the member name: E01 gives 901, E29
        /// gives 929 and E90 gives 990. The caption uses id 1878 rather than 202.
        /// </summary>
        private void TranslateErrorWSError(int errCode) {
            WS_ERROR wsErr = (WS_ERROR)errCode;
            // There is no default branch, so an unlisted WS_ERROR value keeps the "Error number"
            // message and MessageNumber 0.
            switch (wsErr) {
                // ER_NONE clears Message and uses the "Info" caption with number 900, the same
                // pattern the FTP and status translators use for their ER_NONE.
                case WS_ERROR.ER_NONE:
                    Message = "";
                    MessageNumber = 900;
                    Caption = MultiLang.ml.ml_string(209, "Info");
                    break;
                case WS_ERROR.E01:
                    Message = MultiLang.ml.ml_string(1889, "Error connecting to Web Service, please check your internet connection");
                    MessageNumber = 901;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E02:
                    Message = MultiLang.ml.ml_string(1888, "Please connect your Pc to internet");
                    MessageNumber = 902;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                // E12 and E13 share message text 1887, and E14 and E15 share 1886. Only
                // MessageNumber (912/913 and 914/915) tells the two members of each pair apart.
                case WS_ERROR.E12:
                    Message = MultiLang.ml.ml_string(1887, "HASP key error");
                    MessageNumber = 912;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E13:
                    Message = MultiLang.ml.ml_string(1887, "HASP key error");
                    MessageNumber = 913;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E14:
                    Message = MultiLang.ml.ml_string(1886, "Unable to continue with the operation, please contact WELNOVAN Technical Support");
                    MessageNumber = 914;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E15:
                    Message = MultiLang.ml.ml_string(1886, "Unable to continue with the operation, please contact WELNOVAN Technical Support");
                    MessageNumber = 915;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E21:
                    Message = MultiLang.ml.ml_string(1885, "Device not found");
                    MessageNumber = 921;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E27:
                    Message = MultiLang.ml.ml_string(1884, "Invalid status");
                    MessageNumber = 927;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E28:
                    Message = MultiLang.ml.ml_string(1883,"ABL change error");
                    MessageNumber = 928;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E29:
                    Message = MultiLang.ml.ml_string(1882,"Cambio ABL da stato write senza crediti disponibili");
                    MessageNumber = 929;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E90:
                    Message = MultiLang.ml.ml_string(1881,"SSL Communication Error");
                    MessageNumber = 990;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                case WS_ERROR.E91:
                    Message = MultiLang.ml.ml_string(1880,"SSL certificate expired. Software update is required.");
                    MessageNumber = 991;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
                // E407 is the one case here whose number is not 900 plus its suffix; it maps to
                // 997.
                case WS_ERROR.E407:
                    Message = MultiLang.ml.ml_string(1879,"Proxy authentication required");
                    MessageNumber = 997;
                    Caption = MultiLang.ml.ml_string(1878, "Error");
                    break;
            }
        }

        /// <summary>
        /// translate a GENIUS library parsed error
        /// </summary>
        /// <param name="nErrCode"> the code returned by the Genius library</param>
        /// <returns>readable message</returns>
        private string GetGeniusErrorString(int nErrCode) {
            // The result starts as "" and stays "" when no test matches, so an unknown code
            // returns an empty string rather than a fallback text. The method writes no field and
            // has no effect on Message, Caption or MessageNumber.
            string szRes = "";
            // Each code is tested for equality in an else-if chain, and the first matching test
            // decides. Going by the texts, the high byte groups the codes: 0x23 VIN and protocol,
            // 0x24 file format and licence, 0x30 transfer and checksum, 0x31 identification, 0x32
            // security code, 0x33 speed, state and session, 0x34/0x35 erase and verify, 0x36
            // support files, 0x37 ECU readiness, 0x38 read/write steps, 0x3A communication and
            // initialisation, 0x40/0x41 ABL and device, 0x50 general, 0x60 internal Flash, 0x70
            // GOS, 0x80 SD and files. For example, 0x3A01 returns text 457.
            if (nErrCode == 0x2301)
                szRes = MultiLang.ml.ml_string(373, "The protocol is not abil");
            else if (nErrCode == 0x2302)
                szRes = MultiLang.ml.ml_string(374, "The VIN has an not valid format");
            else if (nErrCode == 0x2303)
                szRes = MultiLang.ml.ml_string(375, "The support database of the protocol is corrupted");
            else if (nErrCode == 0x2304)
                szRes = MultiLang.ml.ml_string(376, "There is not enough space to save the file VIN");
            else if (nErrCode == 0x2305)
                szRes = MultiLang.ml.ml_string(377, "Error of coherence of the number VIN");
            else if (nErrCode == 0x2400)
                szRes = MultiLang.ml.ml_string(378, "The format of the file is not recognized. Impossible to continue the programming procedure.");
            else if (nErrCode == 0x2401)
                szRes = MultiLang.ml.ml_string(379, "The client is non abil to use the protocols.");
            else if (nErrCode == 0x2402)
                szRes = MultiLang.ml.ml_string(380, "The protocol has a creation date which is too of date for the owned license.");
            else if (nErrCode == 0x2500)
                szRes = MultiLang.ml.ml_string(381, "Encoding type not existing");
            else if (nErrCode == 0x2600)
                szRes = MultiLang.ml.ml_string(382, "File not abil to write(Flash Point)");
            else if (nErrCode == 0x2601)
                szRes = MultiLang.ml.ml_string(383, "File format not valid (Flash Point)");
            else if (nErrCode == 0x2602)
                szRes = MultiLang.ml.ml_string(384, "File not abil to recovery (Flash Point)");
            else if (nErrCode == 0x2700)
                szRes = MultiLang.ml.ml_string(385, "File rec not found");
            else if (nErrCode == 0x2701)
                szRes = MultiLang.ml.ml_string(386, "File rec not valid");
            else if (nErrCode == 0x2800)
                szRes = MultiLang.ml.ml_string(387, "The car frame doesn't match with the one internally saved.");
            else if (nErrCode == 0x2801)
                szRes = MultiLang.ml.ml_string(388, "The 'ID of the car doesn't match with  the one internally saved.");
            else if (nErrCode == 0x3000)
                szRes = MultiLang.ml.ml_string(389, "Error of alarm");
            else if (nErrCode == 0x3001)
                szRes = MultiLang.ml.ml_string(390, "Address or process not valid");
            else if (nErrCode == 0x3002)
                szRes = MultiLang.ml.ml_string(391, "Transfer of Data not abil  non .");
            else if (nErrCode == 0x3020)
                szRes = MultiLang.ml.ml_string(392, "Error reading checksum buffer ");
            else if (nErrCode == 0x3021)
                szRes = MultiLang.ml.ml_string(393, "Error writing checksum buffer ");
            else if (nErrCode == 0x3036)
                szRes = MultiLang.ml.ml_string(394, "Error in transferring Data");
            else if (nErrCode == 0x3037)
                szRes = MultiLang.ml.ml_string(395, "Closing transfer not effected.");
            else if (nErrCode == 0x3038)
                szRes = MultiLang.ml.ml_string(396, "WARNING: the checksum file is not corrected");
            else if (nErrCode == 0x3FFF)
                szRes = MultiLang.ml.ml_string(397, "Error not recognized");
            else if (nErrCode == 0x3100)
                szRes = MultiLang.ml.ml_string(398, "General error of ID");
            else if (nErrCode == 0x3101)
                szRes = MultiLang.ml.ml_string(399, "Error reading  number HW.");
            else if (nErrCode == 0x3102)
                szRes = MultiLang.ml.ml_string(400, "Error reading  number SW.");
            else if (nErrCode == 0x3103)
                szRes = MultiLang.ml.ml_string(401, "Error reading date SW.");
            else if (nErrCode == 0x3104)
                szRes = MultiLang.ml.ml_string(402, "Error reading date HW.");
            else if (nErrCode == 0x3105)
                szRes = MultiLang.ml.ml_string(403, "Error reading Frame.");
            else if (nErrCode == 0x3106)
                szRes = MultiLang.ml.ml_string(404, "Error reading auto part number");
            else if (nErrCode == 0x3107)
                szRes = MultiLang.ml.ml_string(405, "Error reading engine number ");
            else if (nErrCode == 0x3108)
                szRes = MultiLang.ml.ml_string(406, "Error reading  ver. SW.");
            else if (nErrCode == 0x3109)
                szRes = MultiLang.ml.ml_string(407, "Error reading  ver. HW.");
            else if (nErrCode == 0x310A)
                szRes = MultiLang.ml.ml_string(408, "Error reading  date of update");
            else if (nErrCode == 0x310B)
                szRes = MultiLang.ml.ml_string(409, "Error reading  internal chart");
            else if (nErrCode == 0x310C)
                szRes = MultiLang.ml.ml_string(410, "Univocal identification not possible");
            else if (nErrCode == 0x3110)
                szRes = MultiLang.ml.ml_string(414, "Key N does not match");
            else if (nErrCode == 0x3201)
                szRes = MultiLang.ml.ml_string(413, "Preparation for the rolling code not effectuated");
            else if (nErrCode == 0x3202)
                szRes = MultiLang.ml.ml_string(412, "Security code not ready");
            else if (nErrCode == 0x3235)
                szRes = MultiLang.ml.ml_string(411, "Security code incorrect");
            else if (nErrCode == 0x3310)
                szRes = MultiLang.ml.ml_string(417, "Change of speed not effectuated");
            else if (nErrCode == 0x3311)
                szRes = MultiLang.ml.ml_string(418, "Change of state not effectuated");
            else if (nErrCode == 0x3320)
                szRes = MultiLang.ml.ml_string(419, "Change of session not effectuated");
            else if (nErrCode == 0x3431)
                szRes = MultiLang.ml.ml_string(420, "erasure not abil.");
            else if (nErrCode == 0x3433)
                szRes = MultiLang.ml.ml_string(421, "erasure not completed");
            else if (nErrCode == 0x3531)
                szRes = MultiLang.ml.ml_string(422, "Verification not abil");
            else if (nErrCode == 0x3533)
                szRes = MultiLang.ml.ml_string(423, "Verification not completed");
            else if (nErrCode == 0x3601)
                szRes = MultiLang.ml.ml_string(424, "Support file not found");
            else if (nErrCode == 0x3602)
                szRes = MultiLang.ml.ml_string(425, "Support file damaged");
            else if (nErrCode == 0x3603)
                szRes = MultiLang.ml.ml_string(426, "Support file wrong or obsolete");
            else if (nErrCode == 0x3604)
                szRes = MultiLang.ml.ml_string(427, "Conversion file failed");
            else if (nErrCode == 0x3605)
                szRes = MultiLang.ml.ml_string(428, "Obtained  data incoherent");
            else if (nErrCode == 0x3606)
                szRes = MultiLang.ml.ml_string(429, "File dimension not corrected");
            else if (nErrCode == 0x3607)
                szRes = MultiLang.ml.ml_string(430, "Error reading support file");
            else if (nErrCode == 0x3700)
                szRes = MultiLang.ml.ml_string(431, "ECU not ready.");
            else if (nErrCode == 0x3701)
                szRes = MultiLang.ml.ml_string(432, "Update EEPROM not started.");
            else if (nErrCode == 0x3702)
                szRes = MultiLang.ml.ml_string(433, "Update EEPROM not completed.");
            else if (nErrCode == 0x3703)
                szRes = MultiLang.ml.ml_string(434, "ECU can not been read ");
            else if (nErrCode == 0x3704)
                szRes = MultiLang.ml.ml_string(435, "FlashROM protected .");
            else if (nErrCode == 0x3705)
                szRes = MultiLang.ml.ml_string(436, "Flash dimension not correct");
            else if (nErrCode == 0x3706)
                szRes = MultiLang.ml.ml_string(437, "Protocol not compatible with the ECU");
            else if (nErrCode == 0x3707)
                szRes = MultiLang.ml.ml_string(438, "The protocol can not manage this ECU");
            else if (nErrCode == 0x3708)
                szRes = MultiLang.ml.ml_string(439, "Protocol not correct. Use protocol %s\n");
            else if (nErrCode == 0x3709)
                szRes = MultiLang.ml.ml_string(440, " Warning: check that the programming PIN is not activated.");
            else if (nErrCode == 0x370A)
                szRes = MultiLang.ml.ml_string(441, " Software ECU not recognized");
            else if (nErrCode == 0x370B)
                szRes = MultiLang.ml.ml_string(442, "WARNING: File not original, it is possible to launch only the partial procedure.");
            else if (nErrCode == 0x370C)
                szRes = MultiLang.ml.ml_string(443, "WARNING: the engine of the vehicle is too hot. Wait for the cooling down and retry.");
            else if (nErrCode == 0x370D)
                szRes = MultiLang.ml.ml_string(444, "WARNING: Erasure of mistakes not completed");
            else if (nErrCode == 0x370E)
                szRes = MultiLang.ml.ml_string(445, "ERROR: Interface MEDC17 not present");
            else if (nErrCode == 0x3814)
                szRes = MultiLang.ml.ml_string(446, "Error during the preparation of the writing");
            else if (nErrCode == 0x3815)
                szRes = MultiLang.ml.ml_string(447, "Error during the preparation of the reading");
            else if (nErrCode == 0x3824)
                szRes = MultiLang.ml.ml_string(448, "Error during the transfer of data in Writing.");
            else if (nErrCode == 0x3825)
                szRes = MultiLang.ml.ml_string(449, "Error during the transfer of data in reading.");
            else if (nErrCode == 0x3834)
                szRes = MultiLang.ml.ml_string(450, "Error of address for the writing");
            else if (nErrCode == 0x3835)
                szRes = MultiLang.ml.ml_string(451, "Error of address for the reading");
            else if (nErrCode == 0x3844)
                szRes = MultiLang.ml.ml_string(452, "Error at the end of writing");
            else if (nErrCode == 0x3845)
                szRes = MultiLang.ml.ml_string(453, "Error at the end of reading.");
            else if (nErrCode == 0x3900)
                szRes = MultiLang.ml.ml_string(454, "File dimension not correct");
            else if (nErrCode == 0x3901)
                szRes = MultiLang.ml.ml_string(455, "File corrupt or not correct");
            else if (nErrCode == 0x3A00)
                szRes = MultiLang.ml.ml_string(456, " Missing or disturbed Communication line");
            else if (nErrCode == 0x3A01)
                szRes = MultiLang.ml.ml_string(457, "Connection to the ECU failed");
            else if (nErrCode == 0x3A02)
                szRes = MultiLang.ml.ml_string(458, "Parameters of initialisation not correct");
            else if (nErrCode == 0x3A02)
                szRes = MultiLang.ml.ml_string(459, "Parameters of initialisation ExtFlash not correct");
            else if (nErrCode == 0x3A02)
                szRes = MultiLang.ml.ml_string(460, "Parameters of initialisation Eeprom not correct");
            else if (nErrCode == 0x3A02)
                szRes = MultiLang.ml.ml_string(461, "Parameters of initialisation data not correct");
            else if (nErrCode == 0x3A03)
                szRes = MultiLang.ml.ml_string(462, "Operation of erasure not correctly checked");
            else if (nErrCode == 0x3A04)
                szRes = MultiLang.ml.ml_string(463, "Operation of writing not correctly checked");
            else if (nErrCode == 0x3A05)
                szRes = MultiLang.ml.ml_string(464, "Operation of writing not allowed");
            else if (nErrCode == 0x3A06)
                szRes = MultiLang.ml.ml_string(465, "Map Zone not correctly defined");
            else if (nErrCode == 0x3A07)
                szRes = MultiLang.ml.ml_string(466, "ECU not identified. Only the complete reading from the menu TOOL is allowed");
            else if (nErrCode == 0x3A08)
                szRes = MultiLang.ml.ml_string(467, "Not identified or not present Micro");
            else if (nErrCode == 0x3A09)
                szRes = MultiLang.ml.ml_string(468, "Not identified or not present ExtFlash");
            else if (nErrCode == 0x3A0A)
                szRes = MultiLang.ml.ml_string(469, "ECU not identified. Select the plugin for the complete reading");
            else if (nErrCode == 0x4000)
                szRes = MultiLang.ml.ml_string(470, "there is no valid zone for the memorisation of the habilitations. Please contact the technical assistance");
            else if (nErrCode == 0x4001)
                szRes = MultiLang.ml.ml_string(471, "No valid habilitation  is valid");
            else if (nErrCode == 0x4002)
                szRes = MultiLang.ml.ml_string(472, "The ver. ABL is too old");
            else if (nErrCode == 0x4003)
                szRes = MultiLang.ml.ml_string(473, "The ver. ABL is too new");
            else if (nErrCode == 0x4004)
                szRes = MultiLang.ml.ml_string(474, "File ABL not found");
            else if (nErrCode == 0x4005)
                szRes = MultiLang.ml.ml_string(475, "File ABL not valid");
            else if (nErrCode == 0x4006)
                szRes = MultiLang.ml.ml_string(476, "type of ABL structure non valid.");
            else if (nErrCode == 0x4007)
                szRes = MultiLang.ml.ml_string(477, "Error during the ABL research");
            else if (nErrCode == 0x4008)
                szRes = MultiLang.ml.ml_string(478, "the codes related to the client are not incoherent with the ABL");
            else if (nErrCode == 0x4009)
                szRes = MultiLang.ml.ml_string(479, "The univocal ABL number not valid");
            else if (nErrCode == 0x400A)
                szRes = MultiLang.ml.ml_string(480, "error during an operation with the internal Flash");
            else if (nErrCode == 0x400B)
                szRes = MultiLang.ml.ml_string(481, "Internal ABL damaged");
            else if (nErrCode == 0x400C)
                szRes = MultiLang.ml.ml_string(482, "The date of the ABL file is too old.");
            else if (nErrCode == 0x400D)
                szRes = MultiLang.ml.ml_string(483, "The file ABL is not valid for this client");
            else if (nErrCode == 0x400E)
                szRes = MultiLang.ml.ml_string(484, "File ABL not found");
            else if (nErrCode == 0x400F)
                szRes = MultiLang.ml.ml_string(485, "No habilitation present");
            else if (nErrCode == 0x4010)
                szRes = MultiLang.ml.ml_string(486, "test of memorisation record not present.");
            else if (nErrCode == 0x4100)
                szRes = MultiLang.ml.ml_string(487, "Device not supported. Connect to the PC to complete the operation.");
            else if (nErrCode == 0x4101)
                szRes = MultiLang.ml.ml_string(488, "ECU and files identified. Device waiting for a connection to the PC.");
            else if (nErrCode == 0x4102)
                szRes = MultiLang.ml.ml_string(489, "File not abil for the Writing");
            else if (nErrCode == 0x4103)
                szRes = MultiLang.ml.ml_string(490, "Device status not correct");
            else if (nErrCode == 0x4104)
                szRes = MultiLang.ml.ml_string(491, "No abil file for the writing");
            else if (nErrCode == 0x4105)
                szRes = MultiLang.ml.ml_string(492, "ABL type not corrected for the device");
            else if (nErrCode == 0x5000)
                szRes = MultiLang.ml.ml_string(493, "An operation carried out caused a fatal error");
            else if (nErrCode == 0x5001)
                szRes = MultiLang.ml.ml_string(494, "Language file not found.");
            else if (nErrCode == 0x5002)
                szRes = MultiLang.ml.ml_string(495, "File GOS not valid");
            else if (nErrCode == 0x5003)
                szRes = MultiLang.ml.ml_string(496, "Error allocating dynamic memory");
            else if (nErrCode == 0x5004)
                szRes = MultiLang.ml.ml_string(497, "The serial number is already present");
            else if (nErrCode == 0x5005)
                szRes = MultiLang.ml.ml_string(498, "Error writing the Serial Number");
            else if (nErrCode == 0x5006)
                szRes = MultiLang.ml.ml_string(499, "File MMTGenius.csv not found");
            else if (nErrCode == 0x5007)
                szRes = MultiLang.ml.ml_string(500, "File PROTGenius.csv not found");
            else if (nErrCode == 0x6000)
                szRes = MultiLang.ml.ml_string(501, "Error writing in the internal Flash");
            else if (nErrCode == 0x6001)
                szRes = MultiLang.ml.ml_string(502, "Error Erasing in the internal Flash");
            else if (nErrCode == 0x7000)
                szRes = MultiLang.ml.ml_string(503, "Format of the file GOS not correct");
            else if (nErrCode == 0x7001)
                szRes = MultiLang.ml.ml_string(504, "Dimension of the file GOS not correct");
            else if (nErrCode == 0x7002)
                szRes = MultiLang.ml.ml_string(505, "File GOS not found");
            else if (nErrCode == 0x8000)
                szRes = MultiLang.ml.ml_string(506, "File not found");
            else if (nErrCode == 0x8001)
                szRes = MultiLang.ml.ml_string(507, "Command not received in time- communication interrupt");
            else if (nErrCode == 0x8002)
                szRes = MultiLang.ml.ml_string(508, "Received Command not correct");
            else if (nErrCode == 0x8003)
                szRes = MultiLang.ml.ml_string(509, "Error during the erasure of the directory");
            else if (nErrCode == 0x8004)
                szRes = MultiLang.ml.ml_string(510, "Error during the erasure of the file");
            else if (nErrCode == 0x8005)
                szRes = MultiLang.ml.ml_string(511, "The GOS can not allocate the requested memory");
            else if (nErrCode == 0x8006)
                szRes = MultiLang.ml.ml_string(512, "Error reading the file from SD");
            else if (nErrCode == 0x8007)
                szRes = MultiLang.ml.ml_string(513, "File not created");
            else if (nErrCode == 0x8008)
                szRes = MultiLang.ml.ml_string(514, "Error writing on SD");
            else if (nErrCode == 0x8009)
                szRes = MultiLang.ml.ml_string(515, "Directory not found");
            else if (nErrCode == 0x800A)
                szRes = MultiLang.ml.ml_string(516, "Error formatting  SD");
            else if (nErrCode == 0x800B)
                szRes = MultiLang.ml.ml_string(517, "File format not correct");
            else if (nErrCode == 0x800C)
                szRes = MultiLang.ml.ml_string(518, "Error writing in the internal Flash");
            else if (nErrCode == 0x800D)
                szRes = MultiLang.ml.ml_string(519, "Requested data not found");
            else if (nErrCode == 0x800E)
                szRes = MultiLang.ml.ml_string(520, "Error during the elaboration of the ABL zone");
            else if (nErrCode == 0x800F)
                szRes = MultiLang.ml.ml_string(521, "Unable to add a new habilitation file for FlashPoint.");
            else if (nErrCode == 0x8010)
                szRes = MultiLang.ml.ml_string(416, "WARNING: Impossible to add other files to the device.");
            else if (nErrCode == 0x8011)
                szRes = MultiLang.ml.ml_string(415, "The checksum of the file does not match with the one of the header");
            // Text 439 contains a %s placeholder and is returned unfilled, since no formatting
            // happens here. Code 0x3FFF maps to "Error not recognized" only for that exact value;
            // it is not a fallback for other codes.
            return szRes;
        }
        /// <summary>
        /// a filet the COM error type of the error
        /// </summary>
        /// <param name="ErrCode"></param>
        private void TranslateErrorCOM(int ErrCode) {
            // COM codes are cast to GEN_ERROR. Unlisted values reach default with the same
            // communication message as ERR, but with number 850 instead of 800.
            GEN_ERROR GeniusErr = (GEN_ERROR)ErrCode;
            switch (GeniusErr) {
                // ERR sets no SimpleMessage, so it stays "". It is the only non-default COM case
                // that leaves it empty.
                case GEN_ERROR.ERR:
                    Message = MultiLang.ml.ml_string(212, "Error while communicating with MyGenius device.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    this.MessageNumber = 800;
                    break;
                // ABL_NOT_VALID and ABL_NUM_NOT_UNIQUE share SimpleMessage text 213 and differ in
                // Message and in their numbers, 801 and 802. The Icon assignment repeats the
                // constructor value.
                case GEN_ERROR.ABL_NOT_VALID:
                    Message = MultiLang.ml.ml_string(215, "ABL is not valid.");
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    Icon = MessageBoxIcon.Error;
                    SimpleMessage = MultiLang.ml.ml_string(213, "Unable to upload ABL.");
                    MessageNumber = 801;
                    break;
                case GEN_ERROR.ABL_NUM_NOT_UNIQUE:
                    Message = MultiLang.ml.ml_string(214, "ABL number is not unique");
                    Icon = MessageBoxIcon.Error;
                    Caption = MultiLang.ml.ml_string(202, "Error");
                    SimpleMessage = MultiLang.ml.ml_string(213, "Unable to upload ABL.");
                    MessageNumber = 802;
                    break;
				// This case puts the configuration-read detail in Message and a separate
				// explanation for the user in SimpleMessage (text 306), numbered 803.
				case GEN_ERROR.ABL_NOT_FOR_YOUR_MYGENIUS:
					Message = MultiLang.ml.ml_string(305, "Error reading configuration License");
					Icon = MessageBoxIcon.Error;
					Caption = MultiLang.ml.ml_string(202, "Error");
					SimpleMessage = MultiLang.ml.ml_string(306, "The Configuration ABL is not for your MyGenius. Contact your reseller.");
					MessageNumber = 803;
					break;
				// Default reuses text 212 with number 850 and leaves SimpleMessage and Icon at the
				// constructor values.
				default:
					Message = MultiLang.ml.ml_string(212, "Error while communicating with MyGenius device.");
					Caption = MultiLang.ml.ml_string(202, "Error");
                    this.MessageNumber = 850;
                    break;
            }
        }
    }
}
