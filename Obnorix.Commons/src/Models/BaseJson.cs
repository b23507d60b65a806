/*
 * Base for JSON-mapped records, exposing one integer, YxStatus, through a plain property over a
 * private field; it is 0 until set.
 */
namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 记录JSON字符串对象的基类，json字符串需和该字段匹配
    /// </summary>
    public class BaseJson
    {
        private int _yxStatus;
        public int YxStatus
        {
            get { return _yxStatus; }
            set { _yxStatus = value; }
        }
    }
}
