/*
 * Wraps a list of attendance card number updates in one request.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Students;


namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 修改考勤卡号请求
    /// </summary>
    public class UpdateCardNumReq: BaseRequest
    {
        #region Property		
        /// <summary>
        /// Holds the list instance passed in and reads as null until set; the request adds no
        /// campus or user fields of its own.
        /// </summary>
        private List<UpdateCardNum> updateCardNumList;
				        ///<summary>
				        /// 更新考勤卡列表
				        ///</summary>
				        public List<UpdateCardNum> UpdateCardNumList
				        {
				            get { return updateCardNumList; }
				            set { updateCardNumList = value; }
				        }
				        #endregion
    }
}
