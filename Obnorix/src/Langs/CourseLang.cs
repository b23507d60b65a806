namespace Obnorix.Langs
{
    /// <summary>
    /// Message texts of the course file page.
    /// </summary>
    public class CourseLang
    {
        public static readonly string NO_STUDENT = "该课程没有学员";

        public static readonly string TTL_SET_COURSE_ISSUE_FIRST = "请先设置当前期号";

        public static readonly string TXT_SET_COURSE_ISSUE_FIRST = "绑定上一期课程之前，请先设置当前课程的期号";
    }
}
