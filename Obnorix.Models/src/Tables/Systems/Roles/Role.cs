/*
 * Adds a name to BaseTableModel and extends the base ToString output with it. A null Name leaves
 * nothing after ", Name: ".
 */
using Obnorix.Commons.Models.Tables;
using System;
using System.Runtime.Serialization;

namespace Obnorix.Models.Tables.Systems.Roles
{
    /// <summary>
    /// 角色
    /// </summary>
    [DataContract]
    public class Role : BaseTableModel
    {
        private String name;

        /// <summary>
        /// 角色名称
        /// </summary>
        [DataMember]
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public override string ToString()
        {
            return base.ToString() + ", Name: " + Name;
        }
        /// <summary>
        /// Because it is static readonly, it is not serialized. Unlike a const, it also cannot be
        /// used in switch case labels or attribute arguments.
        /// </summary>
        public static readonly int SYSROLE_ID = 1;
    }
}
