/*
 * Pairs one school id with a list of SchoolCoursetypeSave items so that they travel together in a
 * single batch request.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Coursetypes;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Bases.Coursetypes
{
    /// <summary>
    ///     批量保存请求对象
    /// </summary>
    public class BatchUpdateSchoolCoursetypeRequest : BaseRequest
    {
        /// <summary>
        /// The list reference is stored as given and starts as null. The class neither copies it
        /// nor checks its items or its size.
        /// </summary>
        private IList<SchoolCoursetypeSave> _schoolCoursetypeSaveList;

        private int _schoolId;

        /// <summary>
        ///     获取需要保存的校区课程类型列表
        /// </summary>
        /// <returns> 需要保存的校区课程类型列表 </returns>
        public IList<SchoolCoursetypeSave> SchoolCoursetypeSaveList
        {
            get { return _schoolCoursetypeSaveList; }
            set { this._schoolCoursetypeSaveList = value; }
        }

        /// <summary>
        ///     获取校区Id
        /// </summary>
        /// <returns> 校区Id </returns>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
