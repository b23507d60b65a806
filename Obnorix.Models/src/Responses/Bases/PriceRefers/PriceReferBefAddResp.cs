/*
 * Returns three dropdown lists of ComboBoxEntry items, for course type, grade and subject, which
 * fill the form before a price reference is added.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Bases.PriceRefers{

  /// <summary>
  /// 点击添加按钮获取的返回结果
  /// </summary>
  public class PriceReferBefAddResp:BaseResponse{

    //年级类型的下拉列表
    private IList<ComboBoxEntry> _coursetypeComboList;
    //年级下拉列表
    private IList<ComboBoxEntry> _gradeComboList;
    //科目下拉列表
    private IList<ComboBoxEntry> _subjectComboList;

    /// <summary>
    /// Each list is null until the sender assigns it, because no empty list is created here.
    /// </summary>
    public IList<ComboBoxEntry> CoursetypeComboList {
      get { return _coursetypeComboList; }
      set { _coursetypeComboList = value; }
    }

    public IList<ComboBoxEntry> GradeComboList {
      get { return _gradeComboList; }
      set { _gradeComboList = value; }
    }

    public IList<ComboBoxEntry> SubjectComboList {
      get { return _subjectComboList; }
      set { _subjectComboList = value; }
    }
  }
}
