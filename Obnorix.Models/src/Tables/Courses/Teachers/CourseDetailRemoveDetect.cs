/*
 * Codes and matching messages for why a course detail cannot be removed. LRL_EXISTAPPLYLEARN pairs
 * with STR_LRL_EXISTAPPLYLEARN, and LRL_LESSONOVER pairs with STR_LRL_LESSONOVER.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseDetailRemoveDetect
    {
        public static readonly int LRL_EXISTAPPLYLEARN = 1;
        public static readonly int LRL_LESSONOVER = 2;

        public const string STR_LRL_LESSONOVER = "* 已结束的课节不能删除";
        public const string STR_LRL_EXISTAPPLYLEARN = "* 该课堂已有学员报读，不能直接删除\n\n如需删除，请先为学员办理退读";
    }
}
