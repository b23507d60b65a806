/*
 * Carries a menu entry's Id, name, parent Id and school limit flag between menus and permissions.
 */
using System;

namespace Obnorix.Models.Tables.Systems.Menus
{
    /// <summary>
    /// 菜单和权限的中间层对象
    /// </summary>
    [Serializable]
    public class MenuAuthority
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private int pid;

        public int Pid
        {
            get { return pid; }
            set { pid = value; }
        }

        /// <summary>
        /// Kept as a string, so values other than the two described are stored unchecked.
        /// </summary>
        private string _isSchoolLimit; //是否是校区限制
        /// <summary>
        /// 校区限制（0，表示没有限制，1，表示有限制）
        /// </summary>
        public string IsSchoolLimit
        {
            get { return _isSchoolLimit; }
            set { _isSchoolLimit = value; }
        }


        /// <summary>
        /// Formats all four values into one line; a null Name or IsSchoolLimit appears as empty
        /// text.
        /// </summary>
        public override string ToString()
        {
            return "Id: "+this.Id+", Name: "+this.Name+", Pid: "+this.Pid+", IsSchoolLimit: "+this.IsSchoolLimit;
        }
    }
}
