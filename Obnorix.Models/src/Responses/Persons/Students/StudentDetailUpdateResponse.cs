/*
 * Returned when a student's details are updated. It carries the latest update time, which is used
 * to check data consistency, plus card-binding details and the list of students who share the
 * phone.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Responses.Persons.Students{
    
  /// <summary>
  /// 修改学员信息时，获取的返回值
  /// </summary>
  public class StudentDetailUpdateResponse : BaseResponse{

    private DateTime _updateDateTime;       //学员修改的最新时间，用于检测数据一致性
    /// <summary>
    /// Set apart from HasCardBoundStudent, so the flag being true does not by itself ensure this
    /// string is non-null.
    /// </summary>
    private string _cardNumBoundStudentNum;
    private Boolean _hasCardBoundStudent;
    /// <summary>
    /// Null until assigned. The class does not create an empty list.
    /// </summary>
    private IList<Student> _phoneSharingList;


    public DateTime UpdateDateTime {
      get { return _updateDateTime; }
      set { _updateDateTime = value; }
    }

    public string CardNumBoundStudentNum {
      get { return _cardNumBoundStudentNum; }
      set { _cardNumBoundStudentNum = value; }
    }

    public Boolean HasCardBoundStudent {
      get { return _hasCardBoundStudent; }
      set { _hasCardBoundStudent = value; }
    }

    public IList<Student> PhoneSharingList {
      get { return _phoneSharingList; }
      set { _phoneSharingList = value; }
    }
  }
}
