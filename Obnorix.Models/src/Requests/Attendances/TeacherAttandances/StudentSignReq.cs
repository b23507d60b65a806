/*
 * Carries the parameters for signing a student in by card number: school, sign time, operator and
 * computer, plus flags for sign-out, returning the account balance and sending SMS. Each property
 * reads and writes its own backing field and does no checks, so unset values keep their defaults:
 * 0, false, null, or TimeSpan.Zero.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.TeacherAttandances {

  public class StudentSignReq : BaseRequest {
    private int _schoolId;
    private string _schoolName;
    /// <summary>
    /// Stands apart from IsSendSignOutSMS; setting one does not set the other.
    /// </summary>
    private bool _isNeedSignOut;
    /// <summary>
    /// 会员号
    /// </summary>
    private string _cardNum;
    /// <summary>
    /// 签到时间
    /// </summary>
    private TimeSpan _currtime;
    /// <summary>
    /// 签到时的柜员ID
    /// </summary>
    private int _loginUserId;
    /// <summary>
    /// 电脑MAC地址
    /// </summary>
    private string _computerMac;
    /// <summary>
    /// 是否需要返回学员账号余额
    /// </summary>
    private bool _isReturnStuAccountBalance;

    /// <summary>
    /// 是否需要发送短信
    /// </summary>
    private bool _isSendSignInSMS;
    private bool _isSendSignOutSMS;
    /// <summary>
    /// Plain text. Nothing in this class requires it to be set when either SMS flag is true.
    /// </summary>
    private string _smsSign;

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

    public string SchoolName {
      get { return _schoolName; }
      set { _schoolName = value; }
    }

    public bool IsNeedSignOut {
      get { return _isNeedSignOut; }
      set { _isNeedSignOut = value; }
    }

    public string CardNum {
      get { return _cardNum; }
      set { _cardNum = value; }
    }

    /// <summary>
    /// A TimeSpan has no date part, and when it is not set its value is TimeSpan.Zero.
    /// </summary>
    public TimeSpan Currtime {
      get { return _currtime; }
      set { _currtime = value; }
    }

    public int LoginUserId {
      get { return _loginUserId; }
      set { _loginUserId = value; }
    }

    public string ComputerMac {
      get { return _computerMac; }
      set { _computerMac = value; }
    }

    public Boolean IsReturnStuAccountBalance {
      get { return _isReturnStuAccountBalance; }
      set { _isReturnStuAccountBalance = value; }
    }

    public Boolean IsSendSignInSMS {
      get { return _isSendSignInSMS; }
      set { _isSendSignInSMS = value; }
    }

    public Boolean IsSendSignOutSMS {
      get { return _isSendSignOutSMS; }
      set { _isSendSignOutSMS = value; }
    }

    public String SMSSign {
      get { return _smsSign; }
      set { _smsSign = value; }
    }
  }
}
