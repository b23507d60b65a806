/*
 * Returns a single result object of any type. Result holds the type's default value, which is null
 * for reference types, until it is assigned.
 */
namespace Obnorix.Commons.Models.Responses
{
    /// <summary>
    /// 简单请求响应对象
    /// </summary>
    /// <typeparam name="ResultModel">待传输对象类</typeparam>
    public class SimpleResponse<ResultModel> : BaseResponse
    {
        /// <summary>
        /// 请求返回结果
        /// </summary>
        public ResultModel Result
        {
            get { return _result; }
            set { _result = value; }
        }

        #region Member Variables
        private ResultModel _result;
        #endregion
    }
}
