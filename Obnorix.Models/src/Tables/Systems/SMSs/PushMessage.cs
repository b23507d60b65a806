/*
 * Holds one recorded push message: identity and school, the message itself, who sent it and when,
 * the outcome as an error code, and who it was aimed at through a group name and a student flag.
 * The properties only store values.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class PushMessage
    {
        /// <summary>
        /// This class has no base type, so Id is its own field.
        /// </summary>
        private int _id;//主键Id
        private int _schoolId;//学校编号
        /// <summary>
        /// PushType and ErrorCode are plain ints with no named values in this class, so 0 on a new
        /// instance is only the default.
        /// </summary>
        private int _pushType;//推送类型
        private string _title;//标题
        private string _content;//内容
        private int _staffId;//发布者
        /// <summary>
        /// SentAt is a non-nullable DateTime and reads as DateTime.MinValue until it is set.
        /// </summary>
        private System.DateTime _sentAt;//发送时间
        private int _errorCode;//错误码
        /// <summary>
        /// GroupName stays null unless it is set, and nothing here links it to IsPushStudent.
        /// </summary>
        private string _groupName;//自定义会员组名称
        private bool _isPushStudent;//是否是推送学员

        /// <summary>
        /// 主键
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 学校编号
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 推送类型
        /// </summary>
        public int PushType
        {
            get { return _pushType; }
            set { _pushType = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 发布者
        /// </summary>
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        public System.DateTime SentAt
        {
            get { return _sentAt; }
            set { _sentAt = value; }
        }

        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        ///自定义会员组名称
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// 是不是推送学员
        /// </summary>
        public bool IsPushStudent
        {
            get { return _isPushStudent; }
            set { _isPushStudent = value; }
        }
    }
}
