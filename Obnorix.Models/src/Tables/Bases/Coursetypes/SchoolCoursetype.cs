/*
 * Describes one course type as set up for one school: its name, course type ID, school ID, display
 * order and member limits. A ToString lists all of them after the base text.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Bases.Coursetypes
{
    /// <summary>
    /// 校区课程类型
    /// </summary>
    public class SchoolCoursetype : BaseTableModel
    {
        private string _name;
        /// <summary>
        /// 课程类型名称
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }

        private int _coursetypeId;
        /// <summary>
        /// 课程类型ID
        /// </summary>
        public int CoursetypeId { get { return _coursetypeId; } set { _coursetypeId = value; } }

        private int _school_id;
        /// <summary>
        /// 校区id
        /// </summary>
        public int SchoolId { get { return _school_id; } set { _school_id = value; } }

        private int _priority;
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Priority { get { return _priority; } set { _priority = value; } }
        /// <summary>
        /// Neither setter relates MinMember to MaxMember; both default to 0.
        /// </summary>
        private int _minmember;
        /// <summary>
        /// 最小人数
        /// </summary>
        public int MinMember { get { return _minmember; } set { _minmember = value; } }

        private int _maxmember;
        /// <summary>
        /// 最大人数
        /// </summary>
        public int MaxMember { get { return _maxmember; } set { _maxmember = value; } }

        /// <summary>
        /// Appends each field to the base class text. For SchoolId 3, type 5, Name 'Piano',
        /// Priority 1, MinMember 2 and MaxMember 8, it adds ',SchoolID:3, TypeId: 5, Name: Piano,
        /// Priority: 1, MinMember: 2, MaxMember: 8'. A null Name adds nothing after 'Name: '.
        /// </summary>
        public override string ToString()
        {
            return base.ToString()
                + ",SchoolID:" + SchoolId
                + ", TypeId: " + CoursetypeId
                + ", Name: " + Name
                + ", Priority: " + Priority
                + ", MinMember: " + MinMember
                + ", MaxMember: " + MaxMember;
        }
    }
}
