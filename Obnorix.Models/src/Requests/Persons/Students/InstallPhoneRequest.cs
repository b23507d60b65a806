/*
 * Carries a student ID and a mobile number, which are used when an order assigns a phone.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Requests.Persons.Students{
  /// <summary>
  /// 下单时会员手机安装到新会员的请求参数
  /// </summary>
  public class InstallPhoneRequest:BaseRequest{
    private int studentId;
    /// <summary>
    /// Held as a long, so only the digits of the number are kept. Student.MobilePhone, by contrast,
    /// is a string.
    /// </summary>
    private long mobilePhone;

    public int StudentId {
      get { return studentId; }
      set { studentId = value; }
    }

    public long MobilePhone {
      get { return mobilePhone; }
      set { mobilePhone = value; }
    }
  }
}
