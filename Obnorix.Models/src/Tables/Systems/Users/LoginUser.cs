/*
 * Record of the signed-in user kept on the client: user id, primary and authorised school ids,
 * user and role names, the linked teacher, last update time and mobile phone. It is marked
 * Serializable, so formatter-based serializers can write it to a stream or pass it between app
 * domains field by field.
 */
using System;

namespace Obnorix.Models.Tables.Systems.Users {
    /// <summary>
    /// LoginUser 实体，
    /// 存储客户端用户登录后的用户信息：用户名，所属校区，角色
    /// </summary>
    [Serializable]
    public class LoginUser {
        /// <summary>
        /// Its value is 0, which is also the default of AuthoritySchoolId, so a user whose
        /// authorised school was never set compares equal to this constant.
        /// </summary>
        public static readonly int AUTHOR_ALL_SCHOOL = 0;

        #region Property

        private int _id;

        /// <summary>
        /// 用户id
        /// </summary>
        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Backs PrimarySchoolId despite the shorter name. Formatter serialization records private
        /// field names, so renaming this field changes the serialized form.
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// 校区Id
        /// </summary>
        public int PrimarySchoolId {
            get {
                return _schoolId;
            }
            set {
                _schoolId = value;
            }
        }

        private int _authoritySchoolId;

        /// <summary>
        /// 教职员工的授权校区编号
        /// </summary>
        public int AuthoritySchoolId {
            get {
                return _authoritySchoolId;
            }
            set {
                _authoritySchoolId = value;
            }
        }

        private string _userName;

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName {
            get {
                return _userName;
            }
            set {
                _userName = value;
            }
        }

        private string _roleName;

        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName {
            get {
                return _roleName;
            }
            set {
                _roleName = value;
            }
        }

        /// <summary>
        /// Stays 0 when no teacher has been linked, and TeacherName is then null.
        /// </summary>
        private int _teacherId;

        /// <summary>
        /// 教师Id
        /// </summary>
        public int TeacherId {
            get {
                return _teacherId;
            }
            set {
                _teacherId = value;
            }
        }

        private string _teacherName;

        /// <summary>
        /// 教师姓名
        /// </summary>
        public string TeacherName {
            get {
                return _teacherName;
            }
            set {
                _teacherName = value;
            }
        }

        /// <summary>
        /// Named UpdateAt here, not UpdatedAt as in GlobalConfig. It reads DateTime.MinValue until
        /// set.
        /// </summary>
        private DateTime _updateAt;

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateAt {
            get {
                return _updateAt;
            }
            set {
                _updateAt = value;
            }
        }

        private string mobilePhone;

        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobilePhone {
            get {
                return mobilePhone;
            }
            set {
                mobilePhone = value;
            }
        }

        #endregion
    }
}
