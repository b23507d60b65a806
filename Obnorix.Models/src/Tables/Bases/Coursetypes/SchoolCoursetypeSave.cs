/*
 * Row used to batch-save the link between a school and a course type. It carries the type name,
 * both ids and a priority.
 */
namespace Obnorix.Models.Tables.Bases.Coursetypes {
    /// <summary>
    /// 课类别 扩展,批量保存课类别的实体，基础资料_课类别_校区关联表
    /// </summary>
    public class SchoolCoursetypeSave {
        /// <summary>
        /// The name travels alongside the ids, and nothing here checks that it matches
        /// CoursetypeId.
        /// </summary>
        private string _courseTypeName;
        public string CourseTypeName {
            get { return _courseTypeName; }
            set { _courseTypeName = value; }
        }

        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _coursetypeId;
        /// <summary>
        /// 课类别ID
        /// </summary>
        public int CoursetypeId {
            get { return _coursetypeId; }
            set { _coursetypeId = value; }
        }

        /// <summary>
        /// Any int is stored. How rows are ordered is left to whoever sorts them.
        /// </summary>
        private int _priority;
        /// <summary>
        /// 权重
        /// </summary>
        public int Priority {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}
