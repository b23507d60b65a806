using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 多人课讲义撤销请求实体类
    /// </summary>
    public class CourseMateriaRevokeRequest : PaginateRequest
    {
        #region Property
	
        ///<summary>
        /// 讲义ID
        /// UnMapped Property
        ///</summary>
        private int _materialId;
		///<summary>
		/// 讲义ID
		///</summary>
		public int MaterialId
		{
			get
			{
			    return _materialId;
			}
			set
			{
			    _materialId = value;
			}
		}
        
        ///<summary>
        /// 校区ID
        /// UnMapped Property
        ///</summary>
        private int _schoolId;
		///<summary>
		/// 校区ID
		///</summary>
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
        
        ///<summary>
        /// 付款时间 
        /// UnMapped Property
        ///</summary>
        private CustomDateModel _payDate;
		///<summary>
		/// 付款时间 
		///</summary>
		public CustomDateModel PayDate
		{
			// PayDate is a CustomDateModel reference and stays null unless the caller sets it.
			get
			{
			    return _payDate;
			}
			set
			{
			    _payDate = value;
			}
		}
        
        ///<summary>
        /// 班级账户讲义款(是否取第一个学生)
        /// UnMapped Property
        ///</summary>
        private bool _isSStudent;
		///<summary>
		/// 班级账户讲义款(是否取第一个学生)
		///</summary>
		public bool IsSStudent
		{
			// A bool defaults to false, so the first-student choice is used only when a caller
			// sets it to true.
			get
			{
			    return _isSStudent;
			}
			set
			{
			    _isSStudent = value;
			}
		}
        
        ///<summary>
        /// 学生ID
        /// UnMapped Property
        ///</summary>
        private int _studentId;
		///<summary>
		/// 学生ID
		///</summary>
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
        #endregion

        #region Constuctor
        /// <summary>
        /// The constructor adds nothing, so all paging defaults come from PaginateRequest.
        /// </summary>
        public CourseMateriaRevokeRequest()
            : base()
        {

        }

        #endregion 
    }
}
