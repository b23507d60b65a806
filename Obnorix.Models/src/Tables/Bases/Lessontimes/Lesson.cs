/*
 * Time period model holding an id, a period name and a priority, with start hour constants and
 * four period names.
 */
namespace Obnorix.Models.Tables.Bases.Lessontimes {
    /// <summary>
    /// 时间段管理 Lesson模型。
    /// </summary>
    public class Lesson {
        /// <summary>
        /// 新建时间段弹出框中documentlist的三个常量
        /// </summary>
        public static readonly int STARTHOUR_NOON = 12;
        /// <summary>
        /// Also static readonly ints, with the values 14 and 19.
        /// </summary>
        public static readonly int STARTHOUR_PM = 14;
        public static readonly int STARTHOUR_NIGHT = 19;

        /// <summary>
        /// These are const, so their text is compiled into every caller, and a changed value needs
        /// those callers rebuilt. There are four names but only three start hours, and nothing here
        /// maps one to the other.
        /// </summary>
        public const string PERIOD_AM = "上午";
        public const string PERIOD_NOON = "中午";
        public const string PERIOD_PM = "下午";
        public const string PERIOD_NIGHT = "晚上";

        #region Property

        private int _id;

        /// <summary>
        /// ID
        /// </summary>
        public int Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        private string _period;

        /// <summary>
        /// 时间段
        /// </summary>
        public string Period
        {
            get { return _period; }
            set { _period = value; }
        }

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

        /// <summary>
        /// For Id 3, Period "下午" and Priority 2 this returns "Id: 3, Period: 下午, Priority: 2". A
        /// null Period prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return "Id: " + Id + ", Period: " + Period + ", Priority: " + Priority;
        }
    }
}
