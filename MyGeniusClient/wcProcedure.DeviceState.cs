/*
 * Reads the state of the connected MyGenius for wcProcedure. GetLastWrite opens a connection only
 * if none is open, asks the device for its GOS version and then for the last written index, and
 * closes the connection again only when it opened it. Connection and read failures put
 * MyGenius.LastError plus a localized message into LastError. The other helpers take a status
 * word, keep the state bits with MASK_STATES (and the option bits with MASK_OPTIONS), and map the
 * StatiMyGenius state to a yes or no.
 */
using System;

namespace MyGeniusClient
{
    public partial class wcProcedure
    {
        /// <summary>
        /// Index into m_DeviceType.
        /// </summary>
        public int GetGeniusTypePlugged()
        {
            return MyGenius.GeniusTypePlugged;
        }

        public bool GetLastWrite(out int wLast)
        {
            bool ret = true;
            bool bNeedDisconnect = true;

            // bNeedDisconnect records whether this call opened the connection. Every return below
            // disconnects only in that case, so a connection the caller already had stays open.
            if (!IsConnect())
            {

                if (!Connect())
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += MultiLang.ml.ml_string(294, "\nUnable to connect to MyGenius.");
                    wLast = 65533; // Non significativo
                    return ret;
                }

                bNeedDisconnect = true;
            }
            else
                bNeedDisconnect = false;




            // If getGOSVersion fails, this method sets no LastError of its own before returning
            // false.
            String cGosVersion = "";
            if (!getGOSVersion(ref cGosVersion))
            {
                if (bNeedDisconnect)
                    MyGenius.Disconnect();

                wLast = 65533; // Non significativo
                return false;
            }


            // Same version rule as elsewhere. Only a GOS newer than 4031 supports reading the last
            // write, so older devices get the placeholder value 65533.
            float fGosVersion = float.Parse(cGosVersion.Replace(",", "").Replace(".", ""));
            if (fGosVersion > 4031)
            {
                try
                {
                    MyGenius.GetLastWriteMyGenius(out wLast);
                }
                catch
                {
                    // Any exception from the device call becomes 65533, which the check below
                    // turns into a failure reported as [0xFFFD].
                    wLast = 65533;
                }
                // These three values returned in wLast are treated as read failures and become
                // errors carrying the hex code. Any other value counts as a valid last-written
                // index.
                if (wLast == 65534 || wLast == 65533 || wLast == 65532)
                {
                    ret = false;
                    LastError = new Error(MyGenius.LastError, ErrorSource.COM);
                    LastError.Message += "\n" + MultiLang.ml.ml_string(594, "Unable to read the last written file.") + " [0x" + wLast.ToString("X4") + "]";
                    if (bNeedDisconnect)
                        MyGenius.Disconnect();
                    return ret;
                }
                
            }
            else
            {
                // On an older GOS the method still returns true, so callers get true together with
                // the placeholder 65533.
                wLast = 65533; // Non significativo
            }


            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }


        internal bool GetStatoXNotificaScrittura(uint wStatus)
        {
            // Option bits are cleared first, so only the state decides the answer.
            wStatus &= MASK_STATES;

            // True only for ACKNOWLEDGE_DEVICE, DOWNLOAD_ACTIVE and ACKNOWLEDGE_UPLOAD. For the
            // eight listed states this is the exact opposite of GetStatoModABL, and both return
            // false for any other state.
            switch ((StatiMyGenius)wStatus)
            {
                case StatiMyGenius.FINETRAFF_MODE:
                    return false;
                case StatiMyGenius.INITIALIZED:
                    return false;
                case StatiMyGenius.POST_CHIPPING:
                    return false;
                case StatiMyGenius.ACKNOWLEDGE:
                    return false;

                case StatiMyGenius.UPLOAD_ACTIVE:
                    return false;
                case StatiMyGenius.ACKNOWLEDGE_DEVICE:
                    return true;
                case StatiMyGenius.DOWNLOAD_ACTIVE:
                    return true;
                case StatiMyGenius.ACKNOWLEDGE_UPLOAD:
                    return true;
                default:
                    return false;
            }
        }

        internal bool GetStatoModABL(uint wStatus)
        {
            wStatus &= MASK_STATES;

            switch ((StatiMyGenius)wStatus)
            {
                case StatiMyGenius.FINETRAFF_MODE:
                    return true;
                case StatiMyGenius.INITIALIZED:
                    return true;
                case StatiMyGenius.POST_CHIPPING:
                    return true;
                case StatiMyGenius.ACKNOWLEDGE:
                    return true;

                case StatiMyGenius.UPLOAD_ACTIVE:
                    return true;
                case StatiMyGenius.ACKNOWLEDGE_DEVICE:
                    return false;
                case StatiMyGenius.DOWNLOAD_ACTIVE:
                    return false;
                case StatiMyGenius.ACKNOWLEDGE_UPLOAD:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Looks at both the state and the option part of the status word.
        /// </summary>
        internal bool IsRichiestaAPagamento(uint wStatus)
        {
            UInt32 wStatusState = wStatus;
            wStatusState &= MASK_STATES;

            UInt32 wStatusOption = wStatus;
            wStatusOption &= MASK_OPTIONS;

            switch ((StatiMyGenius)wStatusState)
            {
                case StatiMyGenius.ACKNOWLEDGE_UPLOAD:
                    return true;
                case StatiMyGenius.DOWNLOAD_ACTIVE:
                    // The masked options must equal AMBLDWNFAIL exactly, so any other option bit
                    // set alongside it gives false. For DOWNLOAD_ACTIVE this is the opposite of
                    // IsNecReset.
                    if ((StatiMyGenius)wStatusOption == StatiMyGenius.AMBLDWNFAIL)
                        return true;
                    else
                        return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// True for FINETRAFF_MODE, POST_CHIPPING and ACKNOWLEDGE_UPLOAD, and for DOWNLOAD_ACTIVE
        /// unless its options equal AMBLDWNFAIL. ACKNOWLEDGE_UPLOAD is true both here and in
        /// IsRichiestaAPagamento.
        /// </summary>
        internal bool IsNecReset(uint wStatus)
        {
            UInt32 wStatusState = wStatus;
            wStatusState &= MASK_STATES;

            UInt32 wStatusOption = wStatus;
            wStatusOption &= MASK_OPTIONS;

            switch ((StatiMyGenius)wStatusState)
            {
                case StatiMyGenius.FINETRAFF_MODE:
                    return true;
                case StatiMyGenius.POST_CHIPPING:
                    return true;
                case StatiMyGenius.ACKNOWLEDGE_UPLOAD:
                    return true;
                case StatiMyGenius.DOWNLOAD_ACTIVE:
                    if ((StatiMyGenius)wStatusOption == StatiMyGenius.AMBLDWNFAIL)
                        return false;
                    else
                        return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the ACKNOWLEDGE state; option bits are ignored.
        /// </summary>
        internal bool IsConfigured(uint wStatus)
        {
            UInt32 wStatusState = wStatus;
            wStatusState &= MASK_STATES;

            switch ((StatiMyGenius)wStatusState)
            {
                case StatiMyGenius.ACKNOWLEDGE:
                    return true;
                default:
                    return false;
            }
        }
    }
}
