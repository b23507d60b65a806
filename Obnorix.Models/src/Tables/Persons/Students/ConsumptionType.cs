namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    ///     学生消费方式标识
    /// </summary>
    public enum ConsumptionType
    {
        //充值
        Topup = 0,

        //提款
        Takecash = 1,

        //报名
        OrderCourse = 2,

        //退课
        RevokeCourse = 3,

        //请假
        AskForLeave = 4,

        //转入转出
        Transfer = 5,

        //取消请假
        CancelAskForLeave = 6
    }
}
