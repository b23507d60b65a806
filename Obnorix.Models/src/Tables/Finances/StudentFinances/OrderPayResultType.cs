namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    ///     班级报名支付结果标识
    /// </summary>
    public enum OrderPayResultType
    {
        //课次改变
        CourseDetailChanged = 1,

        //订单已经支付
        OrderHasPayed = 2,

        //支付成功
        Success = 3
    }
}
