/*
 * Result codes for service calls. The CUSTOM values are negative, FAIL is 0, SUCCESS is 1, and the
 * database errors start at 100.
 */
namespace Obnorix.Commons.Models.Responses
{
    public enum ServiceRespCode
    {
        /// <summary>
        /// 000的，是返回给客服段定制的错误，这些错误信息在以前的代码里没有返回过，因为返回给客户端可以区别不同的错误信息
        /// </summary>
        CUSTOM_FAIL = -1,
        //// CUSTOM_SUCCESS是用户可预知的结果并应返回给用户的结果，比如一次查询没有结果： 检索数据成功，用户只是没有查询到符合条件的数据                          */
        CUSTOM_SUCCESS = -2,
        CUSTOM_WARNING = -3,
        CUSTOM_INFO = -4,
        /// <summary>
        /// FAIL is 0, so an unset code reads as failure, not success.
        /// </summary>
        FAIL = 0,
        SUCCESS = 1,
        UNKNOWN_FAIL = 3,
        DB_CONNECT_FAIL = 100,
        DB_OPERATION_CONFLICT = 101,
        DB_FIELD_DUPLICATED = 102,
        DB_REF_RESTRICT = 103
    }
}
