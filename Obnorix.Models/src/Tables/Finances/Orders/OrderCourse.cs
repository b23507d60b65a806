namespace Obnorix.Models.Tables.Finances.Orders
{
    /// <summary>
    /// 订单课程实体
    /// </summary>
    public class OrderCourse
    {
    }
}
