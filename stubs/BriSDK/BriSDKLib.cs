// Stand-in for the phone-box vendor's SDK wrapper class BriSDKLib (a P/Invoke wrapper over the
// vendor's native library, which can't be had here). It holds only the members that
// Obnorix.Helpers.PhoneDeviceHelper calls; no device is present, so every call answers 0.
using System.Text;

public class BriSDKLib
{
    public enum BriDevInfoSetting { BriDevInfo_ChannelNum = 1 }

    public enum BriEvent_OptSetting { BriEvent_MaskALLEvent = 0 }

    public enum BriRecFileOpt { BriRecFileOpt_START = 1, BriRecFileOpt_STOP = 2 }

    public enum BriDevCtrlSetting { BriDevCtrl_DevStatus = 1 }

    public enum BriDevStatus { BriDevStatus_SWOffHook = 1, BriDevStatus_SWOnHook = 2 }

    public struct TBriEvent_Data
    {
        public short uChannelID;
        public int lEventType;
        public int lResult;
    }

    public static int QNV_OpenDevice(uint uDevType, uint uValue, string pValue) { return 0; }

    public static int QNV_CloseDevice(uint uDevType, uint uValue) { return 0; }

    public static int QNV_DevInfo(int uChannelID, uint uDevInfoType) { return 0; }

    public static int QNV_Event(short uChannelID, uint uEventType, int lValue, string pInValue, StringBuilder pOutValue, int lBufSize) { return 0; }

    public static int QNV_General(short uChannelID, int uGeneralType, int nValue, string pValue) { return 0; }

    public static int QNV_SetDevCtrl(short uChannelID, int uCtrlType, int nValue) { return 0; }

    public static int QNV_GetDevCtrl(short uChannelID, uint uCtrlType) { return 0; }

    public static int QNV_RecordFile(short uChannelID, uint uRecordType, int nValue, int nValueEx, string pValue) { return 0; }
}
