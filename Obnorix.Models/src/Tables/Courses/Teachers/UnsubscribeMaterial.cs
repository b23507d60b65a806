/*
 * Holds what is needed to return or exchange study material: the refund amount, the order number,
 * and the school, student, material, course and student-material IDs.
 */
namespace Obnorix.Models.Tables.Courses.Teachers {
  public class UnsubscribeMaterial {

    /// <summary>
    /// Stored as a double, while the course-detail price classes use decimal. Convert explicitly
    /// when mixing them.
    /// </summary>
    private double _price; //退换资料的金额
    private string _orderNum; //订单号
    private int _schoolId; //校区ID
    private int _studentId; //学员ID
    private int _materialId; //资料ID
    private int _courseId; //课程ID
    /// <summary>
    /// An ID from the student-material table, separate from MaterialId; the two are not
    /// interchangeable.
    /// </summary>
    private int _studentMaterialId; //学员资料表的ID

    public double Price {
      get { return _price; }
      set { _price = value; }
    }

    public string OrderNum {
      get { return _orderNum; }
      set { _orderNum = value; }
    }

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

    public int StudentId {
      get { return _studentId; }
      set { _studentId = value; }
    }

    public int MaterialId {
      get { return _materialId; }
      set { _materialId = value; }
    }

    public int CourseId {
      get { return _courseId; }
      set { _courseId = value; }
    }

    public int StudentMaterialId {
      get { return _studentMaterialId; }
      set { _studentMaterialId = value; }
    }
  }
}
