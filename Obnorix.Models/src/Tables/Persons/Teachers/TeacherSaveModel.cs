using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Persons.Teachers
{
    /// <summary>
    /// 老师 - 保存
    /// </summary>
    public class TeacherSaveModel : BaseTableModel
    {
        /// <summary>
        /// 工号
        /// </summary>
        protected string _num;

        /// <summary>
        /// 工号
        /// </summary>
        public string Num
        {
            // Staff number; it is protected, so derived save models can set it directly.
            get { return _num; }
            set { _num = value; }
        }

    }

}
