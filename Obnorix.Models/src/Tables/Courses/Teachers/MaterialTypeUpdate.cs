/*
 * Adds the primary key Id to the fields of MaterialTypeSave for an edit.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 编辑教材类型
    /// </summary>
    public class MaterialTypeUpdate : MaterialTypeSave
    {
        private int _id;
        /// <summary>
        /// id 主键
        /// </summary>
        public int Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Appends ',Id: ' and the Id to the base text, e.g. ',Id: 12' for Id 12.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ",Id: " + Id;
        }
    }
}
