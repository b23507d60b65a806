/*
 * Holds the SMS account figures for one school for display: personal and shared message balances,
 * the unit price, the open and close times of the SMS feature, a description and the suffix added
 * to messages. It derives from BaseJson and adds no logic of its own. Every property is a plain
 * get and set over a private field. Unset values stay at their defaults: the balances are 0, the
 * price is 0.0 and the strings are null.
 */
using Obnorix.Commons.Models;

namespace Obnorix.ViewModels.SMSs
{
    public class SMSInfo:BaseJson
    {
        #region [ 属性 ]

        /// <summary>
        /// The personal balance is a separate count from the shared balance. The class never adds
        /// the two together.
        /// </summary>
        private int _personalBalance;
        /// <summary>
        /// 个人短信余额
        /// </summary>
        public int PersonalBalance
        {
            get
            {
                return _personalBalance;
            }
            set
            {
                _personalBalance = value;
            }
        }

        private int _shareBalance;
        /// <summary>
        /// 公共短信余额
        /// </summary>
        public int ShareBalance
        {
            get
            {
                return _shareBalance;
            }
            set
            {
                _shareBalance = value;
            }
        }

        /// <summary>
        /// Price is a double, so currency amounts may show binary rounding, e.g. 0.1 is not stored
        /// exactly.
        /// </summary>
        private double _price;
        /// <summary>
        /// 短信价格
        /// </summary>
        public double Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }

        /// <summary>
        /// Both times are stored as strings and never parsed. Nothing here checks that the begin
        /// time comes before the end time.
        /// </summary>
        private string openEndTime;
        /// <summary>
        /// 短信功能关闭时间
        /// </summary>
        public string OpenEndTime
        {
            get { return openEndTime; }
            set { openEndTime = value; }
        }
        private string openBeginTime;
        /// <summary>
        /// 短信功能开启时间
        /// </summary>
        public string OpenBeginTime
        {
            get { return openBeginTime; }
            set { openBeginTime = value; }
        }
        
        private string _description;
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// The suffix is stored as given. Nothing here appends it to message text.
        /// </summary>
        private string _smsSuffix;
        /// <summary>
        /// 短信后缀
        /// </summary>
        public string SmsSuffix
        {
            get
            {
                return _smsSuffix;
            }
            set
            {
                _smsSuffix = value;
            }
        }

        #endregion
    }
}
