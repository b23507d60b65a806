/*
 * Carries a batch of campus-subject link records to update, together with the campus they belong
 * to. The list is typed as IList, so any list implementation can be assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Subjects;


namespace Obnorix.Models.Requests.Bases.Subjects
{
    /// <summary>
    /// 批量更新校区科目关联表信息通用请求
    /// </summary>
    public  class BatchUpdateSchoolSubjectRequest:BaseRequest
    {
        #region Property
	
        ///<summary>
        /// 校区科目关联表实体集合
        /// UnMapped Property
        ///</summary>
        private IList<SchoolSubjectSave> _schoolSubjectSaveList;
		///<summary>
		/// 校区科目关联表实体集合
		///</summary>
		public IList<SchoolSubjectSave> SchoolSubjectSaveList
		{
			get
			{
			    return _schoolSubjectSaveList;
			}
			// No copy is made: the request keeps the same list instance that was assigned, and the
			// getter returns null until something is assigned.
			set
			{
			    _schoolSubjectSaveList = value;
			}
		}
        /// <summary>
        /// 校区Id
        /// UnMapped Property
        /// </summary>
        private int _schoolId;
        /// <summary>
        /// 校区Id
        /// </summary>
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
        #endregion
    }
}
