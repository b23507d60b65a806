/*
 * Gathers what is needed to withdraw one student from one course. It holds the school, teacher,
 * student and course ids with their display names, and the operator's staff id. It also holds two
 * refund amounts, the scheduled detail ids, the material issue records, and a flag for a deduction
 * on withdrawal. The amounts are decimal, so money stays exact in base ten. Each property only
 * reads or writes its backing field; no value is validated or derived here.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class RemoveLessonRequest : BaseRequest
    {
        private int _schoolId; //本校ID

        private int _teacherId; //授课老师ID

        private string _teacherName; //授课老师姓名

        private int _studentId; //学员ID

        /// <summary>
        /// Defaults to false, so an unset request marks the student as a regular student rather
        /// than a trial student.
        /// </summary>
        private bool _isTrialStudent; //是否是试听学生

        private string _studentName; //学员姓名

        private int _courseId; //要撤课的课程ID

        private string _courseName; //课程名称

        private int _staffId; //操作人ID

        /// <summary>
        /// Exposed through the property RevokeCourseAmount, not a name that matches the field;
        /// callers and serializers see only the property name.
        /// </summary>
        private decimal _lessonRefund; //课程内含(已排课)的课程包课时金额

        /// <summary>
        /// Exposed as RevokeMaterialAmount and stored apart from the lesson amount, so a caller
        /// that needs the full figure must add the two, e.g. 300.00 + 45.50 = 345.50.
        /// </summary>
        private decimal _materialRefund; //课程内含(已排课)的引用教材费

        /// <summary>
        /// Both id lists start null. The class neither copies nor checks them, so a later change to
        /// the same list object is visible through the property.
        /// </summary>
        private IList<int> _courseDetailIdList; //课程明细IDList

        private IList<int> _studentMaterialIdList; //教材领用记录List

        /// <summary>
        /// Defaults to false when a caller does not set it.
        /// </summary>
        private bool _isTakecash; //退课划扣

        //本校ID
        public int SchoolId
        {
            get
            {
                return _schoolId;
            }
            set
            {
                _schoolId = value;
            }
        }

        //授课老师ID
        public int TeacherId
        {
            get
            {
                return _teacherId;
            }
            set
            {
                _teacherId = value;
            }
        }

        //授课老师姓名
        public string TeacherName
        {
            get
            {
                return _teacherName;
            }
            set
            {
                _teacherName = value;
            }
        }

        //学员Id
        public int StudentId
        {
            get
            {
                return _studentId;
            }
            set
            {
                _studentId = value;
            }
        }

        //是否是试听学生
        public bool IsTrialStudent
        {
            get
            {
                return _isTrialStudent;
            }
            set
            {
                _isTrialStudent = value;
            }
        }

        //学员姓名
        public string StudentName
        {
            get
            {
                return _studentName;
            }
            set
            {
                _studentName = value;
            }
        }

        //要撤课的课程Id
        public int CourseId
        {
            get
            {
                return _courseId;
            }
            set
            {
                _courseId = value;
            }
        }

        //课程名称
        public string CourseName
        {
            get
            {
                return _courseName;
            }
            set
            {
                _courseName = value;
            }
        }

        //操作人Id
        public int StaffId
        {
            get
            {
                return _staffId;
            }
            set
            {
                _staffId = value;
            }
        }

        //课程内含(已排课)的课程包课时费
        public decimal RevokeCourseAmount
        {
            get
            {
                return _lessonRefund;
            }
            set
            {
                _lessonRefund = value;
            }
        }

        //课程内含(已排课)的引用教材费
        public decimal RevokeMaterialAmount
        {
            get
            {
                return _materialRefund;
            }
            set
            {
                _materialRefund = value;
            }
        }

        //课程明细IDList
        public IList<int> CourseDetailIdList
        {
            get
            {
                return _courseDetailIdList;
            }
            set
            {
                _courseDetailIdList = value;
            }
        }

        //教材领用记录List
        public IList<int> StudentMaterialIdList
        {
            get
            {
                return _studentMaterialIdList;
            }
            set
            {
                _studentMaterialIdList = value;
            }
        }

        //退课划扣
        public bool IsTakecash
        {
            get
            {
                return _isTakecash;
            }
            set
            {
                _isTakecash = value;
            }
        }
    }
}
