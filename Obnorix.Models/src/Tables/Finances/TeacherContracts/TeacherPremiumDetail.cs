/*
 * Table model for one line of a teacher's premium, keyed by course detail. It holds the course
 * name and price, student and trial counts, the premium name and amount, the amount actually
 * received, and the settlement state.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.TeacherContracts {
  /// <summary>
  /// 教师提成明细
  /// </summary>
  public class TeacherPremiumDetail : BaseTableModel {

    /// <summary>
    /// ALL_STUDENT and SETTLE_WAITING share the value 0, so a state of 0 cannot tell "all" from
    /// "waiting" on its own. Which one it means depends on where the caller uses it.
    /// </summary>
    public static readonly int ALL_STUDENT = 0; //结算明细全部
    public static readonly int SETTLE_WAITING = 0; //结算明细等待结算
    public static readonly int SETTLE_DONE = 1; //结算明细已结算

    private int _courseDetailId; //课中ID
    private string _courseDetailFullName; //课中名称
    private double _coursePrice; //课程价格
    private int _courseStudentCount; //课中学员数量
    private int _courseTrialCount; //课中试听数量
    private string _premiumCustomName; //提成自定义名称
    private double _premiunAmount; //提成金额
    private double _realAmount; //实收金额
    private int _settlementState; //结算状态; 0:未结算 1:已结算

    public int CourseDetailId {
      get { return _courseDetailId; }
      set { _courseDetailId = value; }
    }

    public string CourseDetailFullName {
      get { return _courseDetailFullName; }
      set { _courseDetailFullName = value; }
    }

    public double CoursePrice {
      get { return _coursePrice; }
      set { _coursePrice = value; }
    }

    /// <summary>
    /// AvailedStudentCount reads and writes _courseStudentCount; the property and field names
    /// differ.
    /// </summary>
    public int AvailedStudentCount {
      get { return _courseStudentCount; }
      set { _courseStudentCount = value; }
    }

    public int CourseTrialCount {
      get { return _courseTrialCount; }
      set { _courseTrialCount = value; }
    }

    public string PremiumCustomName {
      get { return _premiumCustomName; }
      set { _premiumCustomName = value; }
    }

    /// <summary>
    /// Spelled PremiunAmount, to match its field.
    /// </summary>
    public double PremiunAmount {
      get { return _premiunAmount; }
      set { _premiunAmount = value; }
    }

    public double RealAmount {
      get { return _realAmount; }
      set { _realAmount = value; }
    }

    /// <summary>
    /// Per the field comment, 0 is unsettled and 1 is settled, matching SETTLE_WAITING and
    /// SETTLE_DONE. No other value is rejected.
    /// </summary>
    public int SettlementState {
      get { return _settlementState; }
      set { _settlementState = value; }
    }

  }
}
