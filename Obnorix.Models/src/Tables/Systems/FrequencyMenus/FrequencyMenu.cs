/*
 * Entry for a frequently used menu: a service code, the full view name, a title and a priority,
 * held as plain values.
 */
namespace Obnorix.Models.Tables.Systems.FrequencyMenus
{
    /// <summary>
    /// FrequencyMenu 实体
    /// </summary>
    public class FrequencyMenu
    {
        #region Property

        /// <summary>
        /// A plain int; nothing here keeps codes unique across entries.
        /// </summary>
        private int _serviceCode;

        /// <summary>
        /// 服务代码
        /// </summary>
        public int ServiceCode
        {
            get { return _serviceCode; }
            set { _serviceCode = value; }
        }

        private string _viewFullName;

        /// <summary>
        /// 服务完全限定名，用于打开页面
        /// </summary>
        public string ViewFullName
        {
            get { return _viewFullName; }
            set { _viewFullName = value; }
        }

        private string _title;

        /// <summary>
        /// 菜单标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Any int is accepted, and this class does not break ties between equal priorities.
        /// </summary>
        private int _priority;

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        #endregion
    }
}
