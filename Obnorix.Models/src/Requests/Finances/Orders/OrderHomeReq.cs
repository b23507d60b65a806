/*
 * Paged order search in which each filter has its own Is... flag that says whether it applies. The
 * filters are school, student, order state, the actual payment date range and the order number.
 * Flag and value are separate fields, and the class never keeps them in step. A value set without
 * its flag, or a flag set without its value, is passed along as it is.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Requests.Finances.Orders {
  public class OrderHomeReq : PaginateRequest {
    
    private Boolean _isSSchoolId;     //是不是需要sSchoolId作为查询条件
    private int _sSchoolId;           //查询校区（如果是0，则表示全部校区）    
    private Boolean _isSStudentId;    //判断该属性是不是用于学员列表学员详情订单Tab
    private int _sStudentId;          //学员ID
    private Boolean _isSOrderState;   //是不是需要订单状态查询条件
    private int _sOrderState;         //订单状态
    private Boolean _isSearchDate;    //是不是需要实际收款日期开始日期和结束日期查询条件
    /// <summary>
    /// Date range for the actual payment date, used together with IsSearchDate. It is exposed as
    /// SSSearchDate, with three S's.
    /// </summary>
    private CustomDateModel _sSearchDate;
    private Boolean _isOrderNum;      //搜索条件:true,订单号不为空;false,订单号为空
    private string _orderNum;        //订单号

    public Boolean IsSSchoolId {
      get { return _isSSchoolId; }
      set { _isSSchoolId = value; }
    }

    public int SSchoolId {
      get { return _sSchoolId; }
      set { _sSchoolId = value; }
    }

    public Boolean IsSStudentId {
      get { return _isSStudentId; }
      set { _isSStudentId = value; }
    }

    public int SStudentId {
      get { return _sStudentId; }
      set { _sStudentId = value; }
    }

    public Boolean IsSOrderState {
      get { return _isSOrderState; }
      set { _isSOrderState = value; }
    }

    public int SOrderState {
      get { return _sOrderState; }
      set { _sOrderState = value; }
    }

    public Boolean IsSearchDate {
      get { return _isSearchDate; }
      set { _isSearchDate = value; }
    }

    /// <summary>
    /// Null until assigned, even when IsSearchDate is true.
    /// </summary>
    public CustomDateModel SSSearchDate {
      get { return _sSearchDate; }
      set { _sSearchDate = value; }
    }

    public Boolean IsOrderNum {
      get { return _isOrderNum; }
      set { _isOrderNum = value; }
    }

    public string OrderNum {
      get { return _orderNum; }
      set { _orderNum = value; }
    }
  }
}
