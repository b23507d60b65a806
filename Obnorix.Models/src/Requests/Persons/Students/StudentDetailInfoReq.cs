/*
 * Requests a student's detail page, with three flags choosing which sections to load: the student
 * record, the school list and the customer info.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 学员详细页面请求实体
    /// </summary>
    public class StudentDetailInfoReq:BaseRequest
    {
        private int _studentId;
        /// <summary>
        /// All three flags default to false, so each section has to be switched on explicitly.
        /// </summary>
        private bool _isReqStudent;
        private bool _isReqSchoolList;
        private bool _isReqCustomerInfo;

        //学员Id
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        //是否请求学员资料
        public bool IsReqStudent
        {
            get { return _isReqStudent; }
            set { _isReqStudent = value; }
        }
        //是否请求班级信息
        public bool IsReqSchoolList
        {
            get { return _isReqSchoolList; }
            set { _isReqSchoolList = value; }
        }
        //是否请求客户信息
        public bool IsReqCustomerInfo
        {
            get { return _isReqCustomerInfo; }
            set { _isReqCustomerInfo = value; }
        }
    }
}
