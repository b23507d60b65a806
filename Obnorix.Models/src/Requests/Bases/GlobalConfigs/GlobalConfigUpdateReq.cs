/*
 * Pairs a global configuration ID with its new content string so both travel together in one
 * serialized request.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Bases.GlobalConfigs
{
    /// <summary>
    /// 更新全局配置请求
    /// </summary>
    [DataContract]
    public class GlobalConfigUpdateReq : BaseRequest
    {
        private int _id;
        /// <summary>
        /// Kept as an opaque string with no parsing or validation here, so null and empty values
        /// pass through unchanged.
        /// </summary>
        private string _config;

        /// <summary>
        /// 全局配置ID
        /// </summary>
        [DataMember]
        public int Id 
        {
            get {return _id;}
            set {_id = value;}
        }
        /// <summary>
        /// 配置内容
        /// </summary>
        [DataMember]
        public string Config
        {
            get { return _config; }
            set { _config = value; }
        }
    }
}
