/*
 * Return model for an SMS send. It extends BaseJson with status codes 301 to 303 and the invalid
 * words found in a template.
 */
using Obnorix.Commons.Models;

namespace Obnorix.Models.Tables.Systems.SMSs
{
    /// <summary>
    /// 发送短信的返回接口模型类
    /// </summary>
    public class SendSMSRetrun : BaseJson
    {
        /*模板中存在非法字符，超长,小于48字节，模板超时 */
        public const int GSTATE_HOLDING_SHORTAGE = 301;
        /// <summary>
        /// Const values are copied into calling assemblies at compile time, so changing one means
        /// rebuilding those callers.
        /// </summary>
        public const int GSTATE_CONTENT_INVALID = 302;
        public const int GSTATE_OVERTIME = 303;

        /// <summary>
        /// 模板中不合法的字符
        /// </summary>
        private string _invalidWords;

        /// <summary>
        /// 模板中不合法的字符
        /// </summary>
        public string InvalidWords
        {
            get { return _invalidWords; }
            set { _invalidWords = value; }
        }
    }
}
