/*
 * Reports the outcome of a delete as counts of successes and failures plus a failure reason. It
 * has the same three members as DBOperateResponse but is a separate type, so neither can be passed
 * where the other is expected.
 */
namespace Obnorix.Commons.Models.Responses
{
    /// <summary>
    /// 简单删除响应对象
    /// </summary>
    public class SimpleRemoveResponse : BaseResponse
    {
        /// <summary>
        /// 成功数量
        /// </summary>
        public int SuccessCount
        {
            get { return _successCount; }
            set { _successCount = value; }
        }

        /// <summary>
        /// 失败数量
        /// </summary>
        public int FailCount
        {
            get { return _failCount; }
            set { _failCount = value; }
        }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailReason
        {
            get { return _failReason; }
            set { _failReason = value; }
        }

        #region Member Variables
        private int _successCount;
        private int _failCount;
        private string _failReason;
        #endregion
    }
}
