/*
 * Bundles a list of SchoolCoursetypeSave items with a single school ID in one request. Nothing in
 * this class relates the list to SchoolId, so the two are stored independently.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Coursetypes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Bases.Coursetypes
{
    /// <summary>
    ///  设置分校可用课程类型请求
    /// </summary>
    [DataContract]
    public class RemoveSchoolCoursetypeRequest : BaseRequest
    {
        /// <summary>
        /// Null until assigned, so code reading it must allow for null as well as for an empty
        /// list.
        /// </summary>
        private IList<SchoolCoursetypeSave> _schoolCoursetypeSaveList;
        private int _schoolId;

        /// <summary>
        /// 设置分校可用课程类型列表（保存）
        /// </summary>
        [DataMember]
        public IList<SchoolCoursetypeSave> SchoolCoursetypeSaveList
        {
            get { return _schoolCoursetypeSaveList; }
            set { _schoolCoursetypeSaveList = value; }
        }
        /// <summary>
        /// 分校舍ID
        /// </summary>
        [DataMember]
        public int SchoolId 
        {
            get {return _schoolId;}
            set {_schoolId = value;}
        }
    }
}
