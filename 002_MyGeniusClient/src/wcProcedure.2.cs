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




            String cGosVersion = "";
            getGOSVersion(ref cGosVersion);


            // Same version rule as elsewhere. Only a GOS newer than 4031 supports reading the last
            // write, so older devices get the placeholder value 65533.
            float d1 = float.Parse(cGosVersion.Replace(",", "").Replace(".", ""));
            if (d1 > 4031)
            {
                try
                {
                    MyGenius.GetLastWriteMyGenius(out wLast);
                }
                catch
                {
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
                    return ret;
                }
                
            }
            else
            {
                wLast = 65533; // Non significativo
            }


            if (bNeedDisconnect)
                MyGenius.Disconnect();

            return ret;
        }


        internal bool GetStatoXNotificaScrittura(uint wStatus)
        {
            wStatus &= MASK_STATES;

            switch ((Stati)wStatus)
            {
                case Stati.FINETRAFF_MODE:
                    return false;
                case Stati.INITIALIZED:
                    return false;
                case Stati.POST_CHIPPING:
                    return false;
                case Stati.ACKNOWLEDGE:
                    return false;

                case Stati.UPLOAD_ACTIVE:
                    return false;
                case Stati.ACKNOWLEDGE_DEVICE:
                    return true;
                case Stati.DOWNLOAD_ACTIVE:
                    return true;
                case Stati.ACKNOWLEDGE_UPLOAD:
                    return true;
                default:
                    return false;
            }
        }

        internal bool GetStatoModABL(uint wStatus)
        {
            wStatus &= MASK_STATES;

            switch ((Stati)wStatus)
            {
                case Stati.FINETRAFF_MODE:
                    return true;
                case Stati.INITIALIZED:
                    return true;
                case Stati.POST_CHIPPING:
                    return true;
                case Stati.ACKNOWLEDGE:
                    return true;

                case Stati.UPLOAD_ACTIVE:
                    return true;
                case Stati.ACKNOWLEDGE_DEVICE:
                    return false;
                case Stati.DOWNLOAD_ACTIVE:
                    return false;
                case Stati.ACKNOWLEDGE_UPLOAD:
                    return false;
                default:
                    return false;
            }
        }

        internal bool IsRichiestaAPagamento(uint wStatus)
        {
            UInt32 wStatusState = wStatus;
            wStatusState &= MASK_STATES;

            UInt32 wStatusOption = wStatus;
            wStatusOption &= MASK_OPTIONS;

            switch ((Stati)wStatusState)
            {
                case Stati.ACKNOWLEDGE_UPLOAD:
                    return true;
                case Stati.DOWNLOAD_ACTIVE:
                    if ((Stati)wStatusOption == Stati.AMBLDWNFAIL)
                        return true;
                    else
                        return false;

                default:
                    return false;
            }
        }

        internal bool IsNecReset(uint wStatus)
        {
            UInt32 wStatusState = wStatus;
            wStatusState &= MASK_STATES;

            UInt32 wStatusOption = wStatus;
            wStatusOption &= MASK_OPTIONS;

            switch ((Stati)wStatusState)
            {
                case Stati.FINETRAFF_MODE:
                    return true;
                case Stati.POST_CHIPPING:
                    return true;
                case Stati.ACKNOWLEDGE_UPLOAD:
                    return true;
                case Stati.DOWNLOAD_ACTIVE:
                    if ((Stati)wStatusOption == Stati.AMBLDWNFAIL)
                        return false;
                    else
                        return true;

                default:
                    return false;
            }
        }

        internal bool IsConfigured(uint wStatus)
        {
            UInt32 wStatusState = wStatus;
            wStatusState &= MASK_STATES;

            switch ((Stati)wStatusState)
            {
                case Stati.ACKNOWLEDGE:
                    return true;
                default:
                    return false;
            }
        }
    }
}
