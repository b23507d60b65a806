/*
 * Defines AdvertSave, with a name and a priority, and AdvertUpdate, which inherits both and adds
 * an Id. Each class overrides ToString to list its own values.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 广告保存
    /// </summary>
    public class AdvertSave
    {
        private string _name;
        private int _priority;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name 
        {
            get {return _name;}
            set {_name = value;}
        }
        /// <summary>
        ///优先级 
        /// </summary>
        public int Priority 
        {
            get {return _priority;}
            set {_priority = value;}
        }

        /// <summary>
        /// 重载ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Priority 3 and Name Math give "Priority: 3,Name: Math". A null Name is concatenated
            // as empty, leaving nothing after "Name: ".
            return "Priority: " + this.Priority + ",Name: " + this.Name;
        }
    }

    /// <summary>
    /// 广告更新
    /// </summary>
    public class AdvertUpdate : AdvertSave
    {
        private int _id;

        /// <summary>
        /// 广告ID
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 重载ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Appends to the base text, so Id 7 gives "Priority: 3,Name: Math,Id: 7".
            return base.ToString() + ",Id: " + this.Id;
        }
    }
}
