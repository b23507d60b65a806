/*
 * Describes one paginated query for course schedules: a school, a course date, and a series of
 * boolean-and-value pairs for teacher, subject, grade, course type, expected attendance and state,
 * plus three more flags named for returning subject, grade and course type data. Each flag is a
 * separate property from its value, so the class itself does not link them, and a fresh instance
 * has every flag false and every ID 0. Because of DataContract, only DataMember properties are
 * serialized. They follow the PaginateRequest members in alphabetical order rather than source
 * order.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 课程安排首页请求
    /// </summary>
    [DataContract]
    public class CourseHomeRequest : PaginateRequest
    {
        private int _schoolId;
        /// <summary>
        /// Has no initializer here, so it holds its type's default until a caller assigns it.
        /// </summary>
        private CustomDateModel _courseDate;
        /// <summary>
        /// Independent of the flag-and-value pairs below, so setting it does not clear or change
        /// them.
        /// </summary>
        private bool _isSearchWaitArrCourse;
        private bool _isSTeacher;
        /// <summary>
        /// 0 is also the default, so TeacherId alone cannot tell an unset value from an explicit 0.
        /// The paired bool is a separate field.
        /// </summary>
        private int _teacherId;
        private bool _isSSubject;
        private int _subjectId;
        private bool _isSGrade;
        private int _gradeId;
        private bool _isSCourseType;
        private int _courseTypeId;
        private bool _isSApplyLearnNum;
        /// <summary>
        /// Stored as a plain int; negative counts are not rejected here.
        /// </summary>
        private int _applyLearnNum;
        private bool _isSState;
        /// <summary>
        /// Plain int with no enum or range check in this class, so any value from int.MinValue to
        /// int.MaxValue is kept.
        /// </summary>
        private int _state;
        /// <summary>
        /// These return flags are kept apart from the search flags above. Setting IsReturnGrade,
        /// for example, leaves IsSGrade unchanged.
        /// </summary>
        private bool _isReturnSubject;
        private bool _isReturnGrade;
        private bool _isReturnCourseType;

        /// <summary>
        /// Has no summary comment, but it is still a DataMember, so renaming the property changes
        /// its name in the serialized contract.
        /// </summary>
        [DataMember]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        [DataMember]
        public CustomDateModel CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        /// <summary>
        /// 是否检索待排课程
        /// </summary>
        [DataMember]
        public bool IsSearchWaitArrCourse
        {
            get { return _isSearchWaitArrCourse; }
            set { _isSearchWaitArrCourse = value; }
        }

        /// <summary>
        /// 是否检索：教师
        /// </summary>
        [DataMember]
        public bool IsSTeacher
        {
            get { return _isSTeacher; }
            set { _isSTeacher = value; }
        }

        /// <summary>
        /// 教师
        /// </summary>
        [DataMember]
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 是否检索：科目
        /// </summary>
        [DataMember]
        public bool IsSSubject
        {
            get { return _isSSubject; }
            set { _isSSubject = value; }
        }

        /// <summary>
        /// 科目
        /// </summary>
        [DataMember]
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        /// <summary>
        /// 是否检索：年级
        /// </summary>
        [DataMember]
        public bool IsSGrade
        {
            get { return _isSGrade; }
            set { _isSGrade = value; }
        }

        /// <summary>
        /// 年级
        /// </summary>
        [DataMember]
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        /// <summary>
        /// 是否检索：课程类型
        /// </summary>
        [DataMember]
        public bool IsSCourseType
        {
            get { return _isSCourseType;}
            set { _isSCourseType = value;}
        }

        /// <summary>
        /// 课程类型
        /// </summary>
        [DataMember]
        public int CourseTypeId
        {
            get { return _courseTypeId; }
            set { _courseTypeId = value; }
        }

        /// <summary>
        /// 是否检索：应上人数
        /// </summary>
        [DataMember]
        public bool IsSApplyLearnNum
        {
            get { return _isSApplyLearnNum; }
            set { _isSApplyLearnNum = value; }
        }

        /// <summary>
        /// 应上人数
        /// </summary> 
        [DataMember]
        public int ApplyLearnNum
        {
            get { return _applyLearnNum; }
            set { _applyLearnNum = value; }
        }

        /// <summary>
        /// 是否检索：状态
        /// </summary>
        [DataMember]
        public bool IsSState
        {
            get { return _isSState;}
            set { _isSState = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public int State
        {
            get { return _state;}
            set { _state = value;}
        }

        /// <summary>
        /// 是否返回：科目
        /// </summary>
        [DataMember]
        public bool IsReturnSubject
        {
            get { return _isReturnSubject;}
            set { _isReturnSubject = value; }
        }

        /// <summary>
        /// 是否返回：年级
        /// </summary>
        [DataMember]
        public bool IsReturnGrade {
            get { return _isReturnGrade;}
            set { _isReturnGrade = value; }
        }

        /// <summary>
        /// 是否返回：课程类型
        /// </summary>
        [DataMember]
        public bool IsReturnCourseType
        {
            get { return _isReturnCourseType;}
            set { _isReturnCourseType = value;}
        }
    }
}
