/*
 * Pairs the status of an HTTP request with the object that its JSON response was converted into.
 */
namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 用于保存HTTP请求返回结果
    /// </summary>
    /// <typeparam name="HttpResultObject">JSON转成的对象类型</typeparam>
    public class HttpResult<HttpResultObject>
    {
        /// <summary>
        /// 返回请求的状态
        /// </summary>
        public HttpStatus HttpStatus
        {
            get { return _httpStatus; }
            set { _httpStatus = value; }
        }

        /// <summary>
        /// 返回内容转换成的对象
        /// </summary>
        public HttpResultObject Result
        {
            get { return _result; }
            set { _result = value; }
        }

        #region Member Variables
        /// <summary>
        /// A new result starts as Failure, so it counts as failed until a caller sets the status
        /// explicitly. Result keeps its type's default until then.
        /// </summary>
        private HttpStatus _httpStatus = HttpStatus.Failure;
        private HttpResultObject _result;

        #endregion
    }
}
