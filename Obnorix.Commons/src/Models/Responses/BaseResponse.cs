/*
 * Base response carrying a code and a description. The code starts as ServiceRespCode.SUCCESS, so
 * a derived response reports success unless RespCode is assigned, and the description stays null
 * until set.
 */
namespace Obnorix.Commons.Models.Responses
{
    /// <summary>
    /// 响应基类
    /// 所有的响应类都从该类派生，统一返回响应码和描述
    /// </summary>
    [System.Serializable]
    public class BaseResponse
    {
        public BaseResponse()
        {
            
        }
        /// <summary>
        /// 响应码
        /// </summary>
        private ServiceRespCode _respCode = ServiceRespCode.SUCCESS;

        public ServiceRespCode RespCode
        {
            get { return _respCode; }
            set { _respCode = value; }
        }

        /// <summary>
        /// 响应描述
        /// </summary>
        private string _respRemark;

        /// <summary>
        /// RespDesc is backed by the field _respRemark.
        /// </summary>
        public string RespDesc
        {
            get { return _respRemark; }
            set { _respRemark = value; }
        }
    }
}
