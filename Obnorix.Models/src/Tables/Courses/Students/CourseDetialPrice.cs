/*
 * Pairs a course-detail ID with a price stored as decimal, which keeps money values free of binary
 * floating-point rounding.
 */
namespace Obnorix.Models.Tables.Courses.Students {
  /// <summary>
  /// 学员课中详情价格
  /// </summary>
  public class CourseDetialPrice {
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
