/*
 * Chinese message texts for salary screens: an invalid statistics time, an empty visible-field
 * name, and no absence records for a staff member.
 */
namespace Obnorix.Langs
{
    public class SalaryLang
    {
        public static readonly string INVALID_STATISTIC_TIME = "统计时间有误,请重新填写";

        public static readonly string NOT_EMPTY_FOR_VISIABLE_FIELD = "显示项的名称不能为空";

        public static readonly string NO_ANY_TEACHER_ATTENDANCE_RECORD = "该教职工没有任何缺勤记录";
    }
}
