/*
 * Holds one teacher remark with its course context on top of the BaseTableModel members: school
 * name, course ID and name, lesson ID, course date, weekday name, lesson range and remark text.
 */
using Obnorix.Commons.Models.Tables;
using System;
using System.Runtime.Serialization;

namespace Obnorix.Models.Tables.Persons.Teachers
{
    /// <summary>
    /// 教师给学生评语实体
    /// 
    /// StaffId:TeacherId
    /// </summary>
    [DataContract]
    public class TeacherStudentGrow : BaseTableModel
    {
        private String _schoolName;
        private int _courseId;
        private String _courseName;
        private int _lessonId;
        /// <summary>
        /// CourseDate and the WeekdayName text are set separately, so nothing here keeps the
        /// weekday text consistent with the date. An unset date holds DateTime.MinValue.
        /// </summary>
        private DateTime _courseDate;
        private String _weekdayName;
        private String _lessonRange;
        /// <summary>
        /// Backs the Remark property. The contract uses the property name, so renaming this field
        /// has no effect on serialization, while renaming Remark does.
        /// </summary>
        private String _remarks;

        [DataMember]
        public String SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }  
        [DataMember]
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        [DataMember]
        public String CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }
        [DataMember]
        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }
        [DataMember]
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }     
        [DataMember]
        public String WeekdayName
        {
            get { return _weekdayName; }
            set { _weekdayName = value; }
        }
        [DataMember]
        public String LessonRange
        {
            get { return _lessonRange; }
            set { _lessonRange = value; }
        }
        [DataMember]
        public String Remark
        {
            get { return _remarks; }
            set { _remarks = value; }
        }       
    }
}
