/*
 * Chinese prompt strings for the staff file screens: a confirmation before copying to the teacher
 * file, a success prompt, and a refusal to edit the default administrator.
 */
namespace Obnorix.Langs
{
    public class StaffFileLang
    {
        public static readonly string CONFIRM_ADD_TO_TEACHER_FILE = "确定将该员工的档案同时保存到教师档案中？";
        public static readonly string ADD_TO_TEACHER_SUCCESS = "成功加入到教师档案!\n\n是否立刻打开教师档案页面？";
        public static readonly string DEFAULT_STAFF_CANNOT_EDIT = "不能修改系统默认管理员账号的基本信息！";
    }
}
