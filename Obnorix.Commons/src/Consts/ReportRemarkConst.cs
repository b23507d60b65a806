/*
 * Unlike the readonly fields elsewhere, these are const, so their values are copied into calling
 * code when it is compiled.
 */
namespace Obnorix.Commons.Consts
{
    public class ReportRemarkConst
    {
        /// <summary>
        /// 编辑区域类型 */
        /// </summary>
        public const int EXCEL_TOP_LEFT = 10001;
        public const int EXCEL_TOP_RIGHT = 10002;
        /// <summary>
        /// 报表类型 */
        /// </summary>
        public const int ORDER_EXPORT = 20001;
    }
}
