namespace Obnorix.Langs
{
    /// <summary>
    /// Prompt texts for the teacher file screens; the newline pairs in the success text split the
    /// message from its follow-up question.
    /// </summary>
    public class TeacherFileLang
    {
        public static readonly string CONFIRM_ADD_TO_STAFF_FILE = "确定将该教师的档案同时保存到员工档案中？";
        public static readonly string ADD_TO_STAFF_SUCCESS = "成功加入到员工档案!\n\n是否立刻打开员工档案页面？";
    }
}
