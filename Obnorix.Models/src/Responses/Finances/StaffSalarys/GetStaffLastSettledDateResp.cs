/*
 * Response returning a staff member's last settlement date as a string. Its format is whatever the
 * setter supplies, because nothing here parses it.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
 namespace Obnorix.Models.Responses.Finances.StaffSalarys
 {
	/// <summary>
    /// 获取职员结算的上次结算日期
    /// </summary>
	public class GetStaffLastSettledDateResp : BaseResponse
	{
	    private string _staffLastSettledDate;

	    /// <summary>
        /// 员工最后结算日期
	    /// </summary>
	    public string StaffLastSettledDate
	    {
	        get { return _staffLastSettledDate; }
            set{ _staffLastSettledDate = value; }
	    }
    }
}
