/*
 * Holds one attendance row's state: a key id, a course attend state, a DataTable of the course's
 * students, an ExpandModel and a repaint flag. The four-argument constructor fills every field
 * except _isReqRepaint, which starts false. The parameterless constructor leaves all fields at
 * their defaults.
 */
using System.Data;

namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    public class StudentAttendDetailList
    {
        private bool _isReqRepaint;
        private ExpandModel expandModel;
        private int rowKeyId;
        private int courseAttendState;
        private DataTable _courseStudentDt;

        public StudentAttendDetailList() { }
        public StudentAttendDetailList(int teacherLessonPremiumId, int courseAttendState, DataTable courseStudent, ExpandModel expandmodel)
        {
            // The teacherLessonPremiumId argument becomes RowKeyId; the parameter is named
            // differently from the property it fills.
            rowKeyId = teacherLessonPremiumId;
            this.courseAttendState = courseAttendState;
            _courseStudentDt = courseStudent;
            expandModel = expandmodel;
        }

        public bool IsReqRepaint
        {
            get { return _isReqRepaint; }
            set { _isReqRepaint = value; }
        }

        public ExpandModel ExpandModel
        {
            get { return expandModel; }
            set { expandModel = value; }
        }

        public int RowKeyId
        {
            get { return rowKeyId; }
            set { rowKeyId = value; }
        }

        public int CourseAttendState
        {
            get { return courseAttendState; }
            set { courseAttendState = value; }
        }

        public DataTable CourseStudentDt
        {
            get { return _courseStudentDt; }
            set { _courseStudentDt = value; }
        }
    }
}
