/*
 * One order line that links a course-detail ID to its decimal price. It has the same shape as
 * CourseDetialPrice but is a separate type, so neither converts to the other implicitly.
 */
namespace Obnorix.Models.Tables.Finances.Orders {
  /// <summary>
  /// 订单课中详情
  /// </summary>
  public class OrderCourseDetailSave {
    private int _courseDetailId;
    private decimal _price;

    public int CourseDetailId {
      get { return _courseDetailId; }
      set { _courseDetailId = value; }
    }

    public decimal Price {
      get { return _price; }
      set { _price = value; }
    }
  }
}
