using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Finances.Premiums;


namespace Obnorix.Models.Requests.Finances.Premiums
{
    /// <summary>
    /// 奖金更新请求
    /// </summary>
    public class PremiumUpdateRequest : BaseRequest
    {
		#region Property	
        ///<summary>
        /// 奖金更新对象
        /// UnMapped Property
        ///</summary>
        private PremiumCustom _premiumCustomModel;
		///<summary>
		/// 奖金更新对象
		///</summary>
		public PremiumCustom PremiumCustomModel
		{
			// PremiumCustomModel is a reference and stays null unless assigned. IsRecalculate is
			// false by default.
			get
			{
			    return _premiumCustomModel;
			}
			set
			{
			    _premiumCustomModel = value;
			}
		}
        
        ///<summary>
        /// 是否重算课消的奖金
        /// UnMapped Property
        ///</summary>
        private bool _isRecalculate;
		///<summary>
		/// 是否重算课消的奖金
		///</summary>
		public bool IsRecalculate
		{
			get
			{
			    return _isRecalculate;
			}
			set
			{
			    _isRecalculate = value;
			}
		}
		#endregion
    }
}
