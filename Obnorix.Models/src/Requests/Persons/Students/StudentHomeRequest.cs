/*
 * Paginated query request for student listings, built as a set of optional filters. Several
 * filters come as a boolean switch beside a value field, for example IsCardNum with CardNum or
 * IsSState with State. The class itself does not connect a switch to its value, so a value set
 * without its switch, or a switch set over a default value, is passed on unchanged. All switches
 * default to false, ints to zero, and strings and ApplyDate to null.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class StudentHomeRequest : PaginateRequest
    {
        /// <summary>
        /// Without this switch, an unset GradeId and a GradeId of zero would both read as 0.
        /// </summary>
        private bool _isgrade;
        private int _gradeId;
        /// <summary>
        /// Has no matching switch, so it is carried on every request and reads zero when unset.
        /// </summary>
        private int _schoolId;
        private bool _isApplyDate;
        /// <summary>
        /// A reference type from the commons models that stays null unless assigned, even when
        /// IsApplyDate is true, so code that reads it after checking the switch must still handle
        /// null.
        /// </summary>
        private CustomDateModel _applyDate;
        private bool _isSState; //是否依据状态查询
        private int _state;
        private bool _isSId;
        private int _id;
        private bool _isCardNum; //是否依据学员卡号查询
        private string _cardNum; //学员卡号
        private bool _isSAttendSchool;
        private string _attendSchool;
        private bool _isMobilePhone; //是否依据联系人电话查询
        private string _mobilePhone; //联系人电话
        private bool _isSBirthDay;
        /// <summary>
        /// A signed int with no range check here; it is carried alongside IsSBirthDay.
        /// </summary>
        private int _diffBirthDay; //距离生日日期天数
        private bool _isNotQueryOther; //是否查询学员自身。某些情况不查询学员自身，传入参数为TRUE，不查询学员
        /// <summary>
        /// Like SchoolId, it has no matching switch and defaults to zero.
        /// </summary>
        private int _operatorId;
        /// <summary>
        /// A standalone flag with no paired value field; it is false by default.
        /// </summary>
        private bool _isShowPercentage;

        public bool Isgrade
        {
            get { return _isgrade; }
            set { _isgrade = value; }
        }

        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public bool IsApplyDate
        {
            get { return _isApplyDate; }
            set { _isApplyDate = value; }
        }

        public CustomDateModel ApplyDate
        {
            get { return _applyDate; }
            set { _applyDate = value; }
        }

        public bool IsSState
        {
            get { return _isSState; }
            set { _isSState = value; }
        }

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        public bool IsSId
        {
            get { return _isSId; }
            set { _isSId = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool IsCardNum
        {
            get { return _isCardNum; }
            set { _isCardNum = value; }
        }

        public string CardNum
        {
            get { return _cardNum; }
            set { _cardNum = value; }
        }

        public bool IsSAttendSchool
        {
            get { return _isSAttendSchool; }
            set { _isSAttendSchool = value; }
        }

        public string AttendSchool
        {
            get { return _attendSchool; }
            set { _attendSchool = value; }
        }

        public bool IsMobilePhone
        {
            get { return _isMobilePhone; }
            set { _isMobilePhone = value; }
        }

        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }

        public bool IsSBirthDay
        {
            get { return _isSBirthDay; }
            set { _isSBirthDay = value; }
        }

        public int DiffBirthDay
        {
            get { return _diffBirthDay; }
            set { _diffBirthDay = value; }
        }

        public bool IsNotQueryOther
        {
            get { return _isNotQueryOther; }
            set { _isNotQueryOther = value; }
        }

        public int OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }

        public bool IsShowPercentage
        {
            get { return _isShowPercentage; }
            set { _isShowPercentage = value; }
        }
    }
}
