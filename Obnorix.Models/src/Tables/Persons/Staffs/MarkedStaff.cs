/*
 * A selected staff member: ID, name and mobile number as text, none of them checked.
 */
namespace Obnorix.Models.Tables.Persons.Staffs {
  /// <summary>
  /// 已选中的人员
  /// </summary>
  public class MarkedStaff {

    private int _staffId;
    private string _staffName;
    private string _mobilephone;

    public int StaffId {
      get { return _staffId; }
      set { _staffId = value; }
    }

    public string StaffName {
      get { return _staffName; }
      set { _staffName = value; }
    }

    public string Mobilephone {
      get { return _mobilephone; }
      set { _mobilephone = value; }
    }

  }
}
