/*
 * Plain data holder for one phone channel: its number, the duration and number of the last manual
 * dial, and its current state, all through backing-field properties.
 */
using System;

namespace Obnorix.ViewModels.Systems.Customers
{
    /// <summary>
    /// Phone通道记录
    /// </summary>
    public class PhoneChannel
    {
        /// <summary>
        /// A short holds channel numbers from -32768 to 32767, and nothing here checks the range.
        /// </summary>
        private short _channelId;
        /// <summary>
        /// 通道号
        /// </summary>
        public short ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// Defaults to TimeSpan.Zero until assigned.
        /// </summary>
        private TimeSpan _lastManualDialTime;
        /// <summary>
        /// 上次拨打用时
        /// </summary>
        public TimeSpan LastManualDialTime
        {
            get { return _lastManualDialTime; }
            set { _lastManualDialTime = value; }
        }

        private string _lastManualDialPhoneNum;
        /// <summary>
        /// 上次拨打电话号码
        /// </summary>
        public string LastManualDialPhoneNum
        {
            get { return _lastManualDialPhoneNum; }
            set { _lastManualDialPhoneNum = value; }
        }

        
        private PhoneChannelState _channelState;
        /// <summary>
        /// 通道状态
        /// </summary>
        public PhoneChannelState ChannelState
        {
            get { return _channelState; }
            set { _channelState = value; }
        }
        
    }
}
