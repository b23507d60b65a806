namespace Obnorix.Commons.Models
{
    /// <summary>
    /// Http请求的结果HTTP IO对象
    /// </summary>
    public class HttpResult<HttpResultObject>
    {
        /// <summary>
        /// Http状态
        /// </summary>
        private HttpStatus _httpStatus = HttpStatus.Failure;
        /// <summary>
        /// Http状态
        /// </summary>
        public HttpStatus HttpStatus
        {
            // Starts as HttpStatus.Failure, so a result whose status is never assigned reads as
            // failed.
            get { return _httpStatus; }
            set { _httpStatus = value; }
        }
        /// <summary>
        /// Http请求结果数据模型
        /// </summary>
        private HttpResultObject _result;
        /// <summary>
        /// Http请求结果数据
        /// </summary>
        public HttpResultObject Result
        {
            // Holds the type's default until set; check HttpStatus before using it.
            get { return _result; }
            set { _result = value; }
        }
    }
}
