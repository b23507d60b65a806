/*
 * Reports the result of a database operation that may run several SQL statements: how many
 * succeeded, how many failed, and a failure reason. The counts start at 0 and the reason at null,
 * and nothing here keeps the counts consistent with each other.
 */
namespace Obnorix.Commons.Models.Responses
{
    /// <summary>
    /// 数据操作响应对象(同事包含多条sql时, 成功/失败行数)
    /// </summary>
    public class DBOperateResponse : BaseResponse
    {
        /// <summary>
        /// 操作成功的语句行数
        /// </summary>
        public int SuccessCount
        {
            get { return _successCount; }
            set { _successCount = value; }
        }

        /// <summary>
        /// 操作失败的语句行数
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
