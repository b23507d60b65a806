/*
 * Chinese message texts for course editing: required-field warnings, revoke tips by course state,
 * a placeholder for an unlinked previous issue, and confirm prompts.
 */
namespace Obnorix.Langs
{
    public class CourseEditLang
    {
        public static readonly string TIP_COURSE_TIME_NOT_NULL = "课堂时间不能为空";

        public static readonly string EMPTY_COURSE_ISSUE = "课程期号不能为空";

        public static readonly string TIP_NOTALLOW_REVOKE_COURSE = "已结算的付费课堂，不允许退读";

        public static readonly string TIP_ALLOW_REVOKE_COURSE = "未确认的课堂，允许退读";

        public static readonly string TIP_UNRECOMMEND_REVOKE_COURSE = "已确认的课堂，可以退读，但是一般不建议退读";

        public static readonly string EMPTY_PREV_COURSE = "【空缺】尚未关联上一期课程";

        public static readonly string OPERATE = "操作选择";

        /// <summary>
        /// These prompts warn that the change alters the reference price and ask whether to
        /// continue; the doubled \n leaves a blank line before the question.
        /// </summary>
        public static readonly string EDIT_COURSE_TYPE = "修改课程类型将会导致参考价格改变\n\n是否继续";

        public static readonly string EDIT_COURSE_GRADE = "修改课程年级将会导致参考价格改变\n\n是否继续";

        public static readonly string EDIT_COURSE_SUBJECT = "修改课程科目将会导致参考价格改变\n\n是否继续";
    }
}
