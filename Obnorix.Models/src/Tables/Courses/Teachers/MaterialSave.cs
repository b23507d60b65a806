using Obnorix.Commons.Models.Tables;


namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// The string lengths and the decimal precision in the member comments follow the mapped
    /// columns: name 64, configuration 32, unit 8, location 32 characters.
    /// </summary>
    public class MaterialSave : BaseTableModel
    {
        #region Proeprty
	
        ///<summary>
        /// 讲义名称
        /// Mapped Property : MaterialName - NVARCHAR(64)
        ///</summary>
        private string _materialName;
		///<summary>
		/// 讲义名称
		///</summary>
		public string MaterialName
		{
			get
			{
			    return _materialName;
			}
			set
			{
			    _materialName = value;
			}
		}
        
        ///<summary>
        /// 规格
        /// Mapped Property : Configuration - NVARCHAR(32)
        ///</summary>
        private string _configuration;
		///<summary>
		/// 规格
		///</summary>
		public string Configuration
		{
			get
			{
			    return _configuration;
			}
			set
			{
			    _configuration = value;
			}
		}
        
        ///<summary>
        /// 单位
        /// Mapped Property : Unit - NVARCHAR(8)
        ///</summary>
        private string _unit;
		///<summary>
		/// 单位
		///</summary>
		public string Unit
		{
			get
			{
			    return _unit;
			}
			set
			{
			    _unit = value;
			}
		}
        
        ///<summary>
        /// 价格
        /// Mapped Property : Price - DECIMAL(18,6)
        ///</summary>
        private decimal price;
		///<summary>
		/// 价格
		///</summary>
		public decimal Price
		{
			// Price is a decimal to match DECIMAL(18,6), so up to six fractional digits survive
			// with no binary rounding.
			get
			{
			    return price;
			}
			set
			{
			    price = value;
			}
		}
        
        ///<summary>
        /// 存放地点
        /// Mapped Property : Location - NVARCHAR(32)
        ///</summary>
        private string location;
		///<summary>
		/// 存放地点
		///</summary>
		public string Location
		{
			get
			{
			    return location;
			}
			set
			{
			    location = value;
			}
		}
        
        ///<summary>
        /// 讲义分类Id
        /// Mapped Property : MaterialTypeId - INT(10)
        ///</summary>
        private int _materialTypeId;
		///<summary>
		/// 讲义分类Id
		///</summary>
		public int MaterialTypeId
		{
			get
			{
			    return _materialTypeId;
			}
			set
			{
			    _materialTypeId = value;
			}
		}
        
        ///<summary>
        /// 校区Id
        /// Mapped Property : SchoolId - INT(10)
        ///</summary>
        private int _schoolId;
		///<summary>
		/// 校区Id
		///</summary>
		public int SchoolId
		{
			get
			{
			    return _schoolId;
			}
			set
			{
			    _schoolId = value;
			}
		}
        #endregion
    }
}
