/*
 * User account table model: login name, password, role, last login time, school ids, bound teacher
 * id and name, and a root flag.
 */
using System;
 namespace Obnorix.Models.Tables.Systems.Users
 {
	/// <summary>
    /// 用户(粒度至老师)；
    /// </summary>
	public class User : Obnorix.Commons.Models.Tables.BaseTableModel
	{
		private String name ;
		private String password ;
		private int roleId ;
		private DateTime lastLoginAt ;
		/// <summary>
		/// schoolId backs SchoolId, which is declared with new and so hides any inherited SchoolId.
		/// Code holding the object through a BaseTableModel reference reads that inherited member,
		/// not this field.
		/// </summary>
		private int schoolId ;
		/// <summary>
		/// PrimarySchoolId is a separate value, and nothing here keeps it equal to SchoolId.
		/// </summary>
		private int _primarySchoolId;
		private int _teacherId;
		private String _teacherName;
		
		private bool _isRoot;

		/// <summary>
        /// 账号（登录账号和手机绑定：1对1；每个账号有唯一的手机，手机格式前5后4)；
        /// </summary>
		public String Name
		{
            get { return name; }
            set { name = value; }
		}

		/// <summary>
        /// 登录密码(简单加密）
        /// </summary>
		public String Password
		{
            get { return password; }
            set { password = value; }
		}

		/// <summary>
        /// 账号角色
        /// </summary>
		public int RoleId
		{
            get { return roleId; }
            set { roleId = value; }
		}

		/// <summary>
        /// 最后一次登录时间
        /// </summary>
		public DateTime LastLoginAt
		{
            get { return lastLoginAt; }
            set { lastLoginAt = value; }
		}

		/// <summary>
        /// 账号隶属校区
        /// </summary>
		public new int SchoolId
		{
            get { return schoolId; }
            set { schoolId = value; }
		}

		public int PrimarySchoolId
		{
            get { return _primarySchoolId; }
            set { _primarySchoolId = value; }
		}

		public int TeacherId
		{
		    get { return _teacherId; }
		    set { _teacherId = value; }
		}

		public String TeacherName
		{
		    get { return _teacherName; }
		    set { _teacherName = value; }
		}

		/// <summary>
        /// 是否校区。
        /// </summary>
		public bool IsRoot
		{
		    get { return _isRoot; }
		    set { _isRoot = value; }
		}

		public override String ToString()
		{
			// Lists the named properties after the base text; Password and IsRoot are not
			// included, and SchoolId resolves to the hiding property. LastLoginAt uses default
			// DateTime formatting, so an unset value prints as DateTime.MinValue.
			return base.ToString()+", Name: "+Name+", RoleId:"+RoleId+", LastLoginAt:"+LastLoginAt+", SchoolId:"+SchoolId+", PrimarySchoolId:"+PrimarySchoolId+", TeacherId:"+TeacherId+", TeacherName:"+TeacherName;
		} 
	}
}
