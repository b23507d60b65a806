/*
 * Query parameters for premium information: a school, a teacher and a start-to-end date range.
 */
using System;

namespace Obnorix.Models.Tables.Finances.StaffPremiums {

  public class PremiumInfoParam {

    private int _schoolId;
    /// <summary>
    /// Both bounds are non-nullable DateTime values, so an unset bound is DateTime.MinValue rather
    /// than null.
    /// </summary>
    private DateTime _startDate;
    private DateTime _endDate;
    private int _teacherId;

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

    public DateTime StartDate {
      get { return _startDate; }
      set { _startDate = value; }
    }

    public DateTime EndDate {
      get { return _endDate; }
      set { _endDate = value; }
    }

    public int TeacherId {
      get { return _teacherId; }
      set { _teacherId = value; }
    }

  }
}
