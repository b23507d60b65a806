/*
 * Two independent booleans that report room and course conflicts; both default to false, so an
 * unpopulated instance reads as having no conflict.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseConflict
    {
        private bool _isRoomConflict; //添加下拉列表绑定的自定义类是否存课堂冲突
        private bool _isLessonConflict; //添加下拉列表绑定的自定义类是否存课程冲突

        public bool IsRoomConflict
        {
            get { return _isRoomConflict; }
            set { _isRoomConflict = value; }
        }

        public bool IsLessonConflict
        {
            get { return _isLessonConflict; }
            set { _isLessonConflict = value; }
        }
    }
}
