namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    ///     转课次结果
    /// </summary>
    public enum ShiftCourseDetailResult
    {
        // 课次已考勤变更不成功
        COURSE_DETAIL_AFFIRM = 1,

        // 课次节数为0变更不成功
        NOT_GIVE_LESSONS = 2,

        // 变更成功
        SUCCESS = 0
    }
}
