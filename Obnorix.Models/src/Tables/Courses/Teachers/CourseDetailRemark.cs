/*
 * Holds one remark string for a course detail on top of the fields of BaseTableModel.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课程详情备注
    /// </summary>
    public class CourseDetailRemark : BaseTableModel
    {

        #region Properties
        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return _remark; } set { _remark = value; } }
        #endregion
    }
}
