/*
 * Extends StudentDetail with ready-made display strings for an export, so the values need no
 * lookup when written out.
 */
using Obnorix.Models.Tables.Bases.Coursetypes;

namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 导出学生信息：电话、性别、宿舍，所在学校，年级
    /// </summary>
    public class StudentOutput:StudentDetail
    {
        private string _schoolName;
        /// <summary>
        /// 校区名称
        /// </summary>
        public string SchoolName { get { return _schoolName; } set { _schoolName = value; } }

        private string _sexName;
        /// <summary>
        /// 性别名称
        /// </summary>
        public string SexName { get { return _sexName; } set { _sexName = value; } }

        private string _stateName;
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName { get { return _stateName; } set { _stateName = value; } }
        /// <summary>
        /// Relat and RelatName sit side by side, one holding the relation value and the other its
        /// display name, both as strings.
        /// </summary>
        private string _relat;
        /// <summary>
        /// 关系
        /// </summary>
        public string Relat { get { return _relat; } set { _relat = value; } }
        private string _relatName;
        /// <summary>
        /// 关系名
        /// </summary>
        public string RelatName { get { return _relatName; } set { _relatName = value; } }
        /// <summary>
        /// Null until set, like every string added here; a null string concatenates as empty.
        /// </summary>
        private string _phoneNum;
        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNum { get { return _phoneNum; } set { _phoneNum = value; } }
    }
}
