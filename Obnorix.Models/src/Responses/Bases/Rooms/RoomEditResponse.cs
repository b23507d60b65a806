/*
 * Returns one Room to edit, together with a list of ComboBoxEntry items, as a DataContract
 * response built on BaseResponse.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Bases.Rooms;
using System.Runtime.Serialization;

namespace Obnorix.Models.Responses.Bases.Rooms
{
    /// <summary>
    /// 班级编辑初始化响应
    /// </summary>
    [DataContract]
    public class RoomEditResponse : BaseResponse
    {
        /// <summary>
        /// 编辑的班级实体
        /// </summary>
        [DataMember]
        public Room Room
        {
            get { return _room; }
            set { _room = value; }
        }
        private Room _room;

        /// <summary>
        /// 分校舍ComboBox列表
        /// </summary>
        [DataMember]
        public IList<ComboBoxEntry> SchoolComboList
        {
            get { return _schoolComboList; }
            set { _schoolComboList = value; }
        }
        /// <summary>
        /// Has no initializer, so it is null until filled. Null and an empty list are different
        /// values once serialized.
        /// </summary>
        private IList<ComboBoxEntry> _schoolComboList;
    }
}
