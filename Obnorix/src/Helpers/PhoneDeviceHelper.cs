/*
 * Static wrapper over BriSDKLib calls for opening the phone device, dialing, hanging up, reading
 * hook state, recording calls and logging device events. OpenDevice must run first: it registers
 * each channel's events with the main form's window handle and counts the channels into
 * PhoneConfigure. Recording is split across calls. StartRecordTapeToFile stores the SDK's file
 * handle in a per-channel array, and StopRecordTape reads it back for the same channel. Both
 * recording start and PrintBriEvent append lines to a per-day phone_MMdd.txt file under
 * TapeSavePath.
 */
using System;
using Obnorix.ViewModels.Systems.Customers;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using Obnorix.Views.Systems.Customers;
using Obnorix.Langs;
using Obnorix.Controls.Dialog;
using Obnorix.Commons.Utilities;

namespace Obnorix.Helpers
{
    public static class PhoneDeviceHelper
    {
        #region 手机呼叫相关

        /// <summary>
        /// 录音格式_1:WAV格式
        /// </summary>
        public const int TAPE_FORMAT = 1;
        /// <summary>
        /// 最大通道数
        /// </summary>
        public const int MAX_CHANNEL_COUNT = 2;
        /// <summary>
        /// 外呼默认通道
        /// </summary>
        public const short DIALING_OUT_DEFAULT_CHANNEL = 0;
        /// <summary>
        /// 通道数据
        /// </summary>
        public struct ChannelData
        {
            public PhoneDialingWay DialInOrOut;                 //拨号类型
            public PhoneChannelState ChannelState;              //通道状态
            public string FullPhoneNum;                           //全号码
            public TimeSpan LastManualDialTime;                 //最后一条手拨出时间

            /// <summary>
            /// Joins the four fields with underscores; PrintBriEvent adds this text to each logged
            /// event.
            /// </summary>
            public override string ToString()
            {
                return DialInOrOut + "_" + ChannelState + "_" + FullPhoneNum+"_"+LastManualDialTime;
            }
        }
        /// <summary>
        /// 录音数据结构
        /// </summary>
        public struct TapePstnData
        {
            public short uChannelID;                            //通道Id
            public int lPlayFileHandle;                         //放音文件句柄
            public int lRecFileHandle;                          //录音文件句柄
        }
        //电话设备录音数据
        private static TapePstnData[] tapePstnData = new TapePstnData[MAX_CHANNEL_COUNT];
        //各通道数据
        public static ChannelData[] ChannelDatas = new ChannelData[MAX_CHANNEL_COUNT];
        #endregion

        /// <summary>
        /// 关闭设备
        /// </summary>
        public static void CloseDevice()
        {
            // tapePstnData and ChannelDatas keep their contents after the device is closed.
            BriSDKLib.QNV_CloseDevice(0xff, 0);
        }
        /// <summary>
        /// 通道是否正常
        /// </summary>
        /// <param name="channelId">通道Id</param>
        /// <returns>是否正常</returns>
        public static bool IsChannelWorkFine(short channelId)
        {
            // A non-negative DevInfo result is taken as a working channel.
            return BriSDKLib.QNV_DevInfo(channelId, 3) >= 0;
        }
        /// <summary>
        /// 打开设备
        /// </summary>
        /// <returns>是否成功</returns>
        public static bool OpenDevice()
        {
            // Opening counts as successful only if QNV_OpenDevice returns a positive value;
            // otherwise false is returned and ChannelCount is left as it was.
            if (BriSDKLib.QNV_OpenDevice(0, 0, "") > 0)
            {
                if (BriSDKLib.QNV_DevInfo(0, (uint)BriSDKLib.BriDevInfoSetting.BriDevInfo_ChannelNum) > 0)
                {
                    // ChannelCount is reset to 0 and then incremented once per registered channel,
                    // so it ends equal to the number of channels the loop visits.
                    AppBaseLocator.PhoneConfigure.ChannelCount = 0;
                    // The loop limit is queried from the SDK again on every iteration.
                    for (short uChannelId = 0; uChannelId < BriSDKLib.QNV_DevInfo(-1, (uint)BriSDKLib.BriDevInfoSetting.BriDevInfo_ChannelNum); uChannelId++)
                    {
                        // Events for this channel go to AppBaseLocator.MainForm's window handle,
                        // so the main form must already be set before OpenDevice is called.
                        BriSDKLib.QNV_Event(uChannelId, (uint)BriSDKLib.BriEvent_OptSetting.BriEvent_MaskALLEvent, (int)AppBaseLocator.MainForm.Handle, "", new System.Text.StringBuilder(0), 0);
                        AppBaseLocator.PhoneConfigure.ChannelCount += 1;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 拨打电话
        /// </summary>
        /// <param name="phoneNum">电话号码</param>
        /// <returns>结果码</returns>
        public static DialingOutResultCode DialingOut(string phoneNum)
        {
            // Outgoing calls always use channel 0.
            short uChannelId = DIALING_OUT_DEFAULT_CHANNEL;
            int result = BriSDKLib.QNV_General(uChannelId, 1, 0, phoneNum);
            // A positive result means success, -199 maps to ErrNotInit, and any other value,
            // including 0, gives Unknown.
            if (result > 0)
            {
                return DialingOutResultCode.Success;
            }
            else if (result == -199)
            {
                return DialingOutResultCode.ErrNotInit;
            }
            return DialingOutResultCode.Unknown;
        }
        /// <summary>
        /// 挂断指定通道电话
        /// </summary>
        /// <param name="channelId">通道Id</param>
        public static void PhoneHang(short channelId)
        {
            BriSDKLib.QNV_SetDevCtrl(channelId, 2, 0);
        }
        /// <summary>
        /// 启动录音
        /// </summary>
        /// <param name="channelId">通道Id</param>
        /// <param name="file">录音文件全路径名称</param>
        /// <returns>是否成功</returns>
        public static bool StartRecordTapeToFile(short channelId,string file)
        {
            int lRecFileHandle = BriSDKLib.QNV_RecordFile(channelId, (uint)BriSDKLib.BriRecFileOpt.BriRecFileOpt_START, TAPE_FORMAT, 2, file);
            string tapePhonePath = AppBaseLocator.PhoneConfigure.TapeSavePath + "//phone_" + DateUtility.SysDateTime.ToString("MMdd") + ".txt";
            // The handle is logged before it is checked, so failed attempts are also written to
            // the daily log.
            File.AppendAllText(tapePhonePath, "获取录音句柄：" + lRecFileHandle+":"+channelId+"_"+file+"\r\n", System.Text.Encoding.UTF8);
            if (lRecFileHandle > 0)
            {
                // The handle is kept for StopRecordTape. The array has MAX_CHANNEL_COUNT entries,
                // so channelId must be 0 or 1.
                tapePstnData[channelId].lRecFileHandle = lRecFileHandle;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 启动录音
        /// </summary>
        /// <param name="channelId">通道Id</param>
        /// <param name="phoneNum">电话号码</param>
        /// <returns>录音文件全路径名称</returns>
        public static string StartRecordTape(short channelId, string phoneNum)
        {
            // Each doubled backslash in the format string is an escaped literal backslash. The
            // path is therefore TapeSavePath\UserName\yyyy\MM\dd\HHmmss_ followed by the number
            // and .wav, with year, month and day as folders.
            string tape = AppBaseLocator.PhoneConfigure.TapeSavePath + "\\" + UserHelper.LoginUser.UserName + "\\" + DateUtility.SysDateTime.ToString("yyyy\\\\MM\\\\dd\\\\HHmmss_") + phoneNum + ".wav";
            bool flag = StartRecordTapeToFile(channelId,tape);
            if (!flag)
            {
                // A failure only shows an error box; the path is still returned.
                ObnorixMessageBox.Show(CRMLang.TAPE_RECORD_ERR, ObnorixDialogIcon.Error);
            }
            return tape;
        }
        /// <summary>
        /// 停止录音
        /// </summary>
        public static void StopRecordTape(short channelId)
        {
            // If no handle was stored for this channel, the default 0 is passed to the SDK.
            int lFileHandle = tapePstnData[channelId].lRecFileHandle;
            BriSDKLib.QNV_RecordFile(channelId, (uint)BriSDKLib.BriRecFileOpt.BriRecFileOpt_STOP, lFileHandle, 0, null);
        }
        /// <summary>
        /// 获取软件摘机状态
        /// </summary>
        /// <returns></returns>
        public static PhoneHookState GetPhoneHookState(short channelId)
        {
            // Only the two software hook states are mapped: SWOffHook gives UnSoftwareHook and
            // SWOnHook gives HasSoftwareHook. Any other status gives Unknown.
            int iResult = BriSDKLib.QNV_GetDevCtrl(channelId, (uint)BriSDKLib.BriDevCtrlSetting.BriDevCtrl_DevStatus);
            if (iResult == (int)BriSDKLib.BriDevStatus.BriDevStatus_SWOffHook)
            {
                return PhoneHookState.UnSoftwareHook;
            }
            else if (iResult == (int)BriSDKLib.BriDevStatus.BriDevStatus_SWOnHook)
            {
                return PhoneHookState.HasSoftwareHook;
            }
            return PhoneHookState.Unknown;
        }
        #region 录音相关

        /// <summary>
        /// Finds the event's name by reflection. Each public BriSDKLib field whose name starts with
        /// BriEvent_ is read as a static int and compared with lEventType, and every match writes
        /// one entry with the time, name, result and channel state to the console and the daily
        /// log.
        /// </summary>
        public static void PrintBriEvent(BriSDKLib.TBriEvent_Data eventData)
        {
            FieldInfo[] fieldInfos = typeof(BriSDKLib).GetFields();
            foreach (FieldInfo fieldInfo in fieldInfos)
            {
                if (fieldInfo.Name.StartsWith("BriEvent_"))
                {
                    var value = typeof(BriSDKLib).InvokeMember(fieldInfo.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.GetField, null, null, null);
                    int eventType = (int)value;
                    if (eventType == eventData.lEventType)
                    {
                        string text = DateUtility.SysDateTime.ToString("HHmmss") + "_" + fieldInfo.Name + ":" + eventData.lResult + "\r\n";
                        // uChannelID indexes ChannelDatas, which has only MAX_CHANNEL_COUNT
                        // entries.
                        text += eventData.uChannelID + "_" + ChannelDatas[eventData.uChannelID].ToString() + "\r\n";
                        Console.WriteLine(text);
                        string tapePhonePath = AppBaseLocator.PhoneConfigure.TapeSavePath + "//phone_"+DateUtility.SysDateTime.ToString("MMdd")+".txt";
                        File.AppendAllText(tapePhonePath, text, System.Text.Encoding.UTF8);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 录音文件大小超出提示
        /// </summary>
        public static void TapeFilesMaxSizePrompt()
        {
            // The check runs only when a save path is set and FilesMaxSize, read in gigabytes, is
            // positive.
            if (AppBaseLocator.PhoneConfigure.TapeSavePath != null && AppBaseLocator.PhoneConfigure.FilesMaxSize > 0)
            {
                long tapeSize = GetFilesSize(AppBaseLocator.PhoneConfigure.TapeSavePath);
                // For example, 3,221,225,472 bytes divided by 1024 three times gives 3.0, which
                // shows the prompt when the limit is 2.
                double gb = Convert.ToDouble(tapeSize) / 1024.0 / 1024.0 / 1024.0;
                if (gb != 0 && gb > AppBaseLocator.PhoneConfigure.FilesMaxSize)
                {
                    CustomerTapePromptForm tapePromptForm = new CustomerTapePromptForm();
                    tapePromptForm.ShowCustomerTapePromptForm();
                }
            }
        }
        /// <summary>
        /// 获取指定目录下(包括子目录)所有文件大小
        /// </summary>
        /// <param name="path">指定的目录</param>
        /// <returns></returns>
        private static long GetFilesSize(string path)
        {
            // Adds up file lengths and recurses into each subfolder. An exception ends the scan of
            // that one folder and keeps the sum gathered so far, so a missing path gives 0, and an
            // error in a subfolder does not stop its parent.
            long result = 0;
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                foreach (FileSystemInfo fsi in di.GetFileSystemInfos())
                {
                    if (fsi is FileInfo)
                        result += (fsi as FileInfo).Length;
                    else
                        result += GetFilesSize(fsi.FullName);//如果是文件夹则使用递归，逐层获取子文件夹的大小
                }
            }
            catch { }

            return result;
        }
    }
}
