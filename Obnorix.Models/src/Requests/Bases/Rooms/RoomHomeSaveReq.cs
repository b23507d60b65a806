/*
 * Groups a nested RoomHomeRequest with two separate Room lists, one named for updates and one for
 * saves, so a single call can carry both. The lists are independent: nothing here stops the same
 * Room from appearing in both, or either list from being null.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Rooms;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Bases.Rooms
{
    /// <summary>
    ///  班级管理保存请求
    /// </summary>
    [DataContract]
    public class RoomHomeSaveReq : BaseRequest
    {
        private RoomHomeRequest _roomHomeRequest;
        private IList<Room> _updateList;
        private IList<Room> _saveList;

        /// <summary>
        ///  班级管理首页请求
        /// </summary>
        [DataMember]
        public RoomHomeRequest RoomHomeRequest 
        {
            get {return _roomHomeRequest;}
            set {_roomHomeRequest = value;}
        }
        /// <summary>
        ///  班级列表(更新)
        /// </summary>
        [DataMember]
        public IList<Room> UpdateList
        {
            get { return _updateList; }
            set { _updateList = value; }
        }
        /// <summary>
        ///  班级列表(保存)
        /// </summary>
        [DataMember]
        public IList<Room> SaveList
        {
            get { return _saveList; }
            set { _saveList = value; }
        }
    }
}
