namespace Obnorix.Commons.Models
{
    /// <summary>
    /// CheckBox的状态码
    /// 教师、学生、职工电话模块的CheckBox类
    /// </summary>
    public class CheckBoxState
    {
        /// <summary>
        /// CheckBox正常时未被选中的状态
        /// </summary>        
        public static readonly int UnCheck = 2;

        /// <summary>
        /// CheckBox正常时已被选中的状态
        /// </summary>
        public static readonly int Checked = 0;

        /// <summary>
        /// CheckBox已被选中后被冻结的状态
        /// </summary>
        public static readonly int Gray = 1;
    }
}
