/*
 * Paged list of TeacherSalary rows from PaginateResponse, plus the operator's school list for the
 * selection box.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.TeacherSalarys;

namespace Obnorix.Models.Responses.Finances.TeacherSalarys {

  /// <summary>
  ///教师工资管理类的总返回结果
  /// </summary>
  public class TeacherSalaryHomeResponse : PaginateResponse<TeacherSalary> {
    
     //柜员对应的校区列表：用于 3.下拉选择框 绑定数据
     private IList<ComboBoxEntry> _schoolList;


     /// <summary>
     /// Null until assigned, so it stays empty in the UI unless the sender fills it.
     /// </summary>
     public IList<ComboBoxEntry> SchoolList {
       get { return _schoolList; }
       set { _schoolList = value; }
     }
  }

}
