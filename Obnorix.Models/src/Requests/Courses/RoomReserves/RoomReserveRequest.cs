/*
 * Asks for the room reservation view of one campus on one date, with IsReturnRoom as a bool switch
 * for whether room data is wanted too. Values are stored unchecked: an unset date reads back as
 * DateTime.MinValue and an unset flag as false.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.RoomReserves
{
    /// <summary>
    /// 教室预约请求类
    /// </summary>
    [Serializable]
    public class RoomReserveRequest : BaseRequest
    {
        private int _schoolId; //校区
        private DateTime _currDate; //查看日期
        private bool _isReturnRoom; //是否需要查询教室

        /// <summary>
        /// 校区
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 查看日期
        /// </summary>
        public DateTime CurrDate
        {
            get { return _currDate; }
            set { _currDate = value; }
        }

        /// <summary>
        /// 是否需要查询教室
        /// </summary>
        public bool IsReturnRoom
        {
            get { return _isReturnRoom; }
            set { _isReturnRoom = value; }
        }
    }
}
