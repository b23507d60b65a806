/*
 * Response for student course sign-up that returns two lists of Student records, one selected
 * Student, a single student id and a list of StudentConflict rows. All members are independent
 * field-backed properties. Nothing here keeps StudentSharing inside either list, or StudentId
 * equal to the selected student's id, so whoever fills the response has to keep them consistent.
 * Every list stays null until assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 学员报名列表响应模型
    /// </summary>
    public class StudentCourseSignResponse : BaseResponse
    {
        /// <summary>
        /// 学号共享的list集合
        /// </summary>
        private IList<Student> phoneSharingList;

        /// <summary>
        /// 已选择的学号共享学生。
        /// </summary>
        private Student studentSharing;

        /// <summary>
        /// 姓名相同的共享的list集合
        /// </summary>
        private IList<Student> sameNameStudentSharingList;
        //student id 
        private int _studentId;
        //conflict list
        private IList<StudentConflict> _studentConflictList;

        /// <summary>
        /// 学号共享的list集合
        /// </summary>
        public IList<Student> PhoneSharingList
        {
            get { return phoneSharingList; }
            set { phoneSharingList = value; }
        }
        /// <summary>
        /// 已选择的学号共享学生。
        /// </summary>
        public Student StudentSharing
        {
            get { return studentSharing; }
            set { studentSharing = value; }
        }

        /// <summary>
        /// 姓名相同的共享的list集合
        /// </summary>
        public IList<Student> SameNameStudentSharingList
        {
            get { return sameNameStudentSharingList; }
            set { sameNameStudentSharingList = value; }
        }

        //student id 
        public int StudentId
        {
            // StudentId is 0 when no id has been assigned, and it is stored apart from
            // StudentSharing.
            get { return _studentId; }
            set { _studentId = value; }
        }

        //student conflict list
        public IList<StudentConflict> StudentConflictList
        {
            get { return _studentConflictList; }
            set { _studentConflictList = value; }
        }
    }
}
