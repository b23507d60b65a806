/*
 * Response that holds a single list of ComboBoxEntry<string, object> items for a student
 * auto-complete combo box.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Students{

  /// <summary>
  /// 获取学生信息Combo自动列表的返回结果
  /// </summary>
  public class GetStudentAutoListResponse : BaseResponse{

    private IList<ComboBoxEntry<string, object>> _Autolist;

    /// <summary>
    /// Null until assigned, because no empty list is created here.
    /// </summary>
    public IList<ComboBoxEntry<string, object>> AutoList {
      get { return _Autolist; }
      set { _Autolist = value; }
    }
  }
}
