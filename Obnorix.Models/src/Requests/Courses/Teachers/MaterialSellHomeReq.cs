/*
 * Pages a listing of material sales through PaginateRequest and adds search criteria in pairs.
 * Each pair is a bool switch and a value, for material type, sell date and material number. The
 * class also holds a school id and a flag for loading the material-type list. It only stores
 * values, and nothing here links a switch to its value; both are set and read separately.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class MaterialSellHomeReq : PaginateRequest
    {
        /// <summary>
        /// 属性：是否初始化教材费类型
        /// </summary>
        private bool _isLoadMaterialTypeList;
        /// <summary>
        /// 属性：是否初始化教材费类型
        /// </summary>
        public bool IsLoadMaterialTypeList
        {
            get { return _isLoadMaterialTypeList; }
            set { _isLoadMaterialTypeList = value; }
        }

        /// <summary>
        /// 属性：学校Id
        /// </summary>
        private int _schoolId;
        /// <summary>
        /// 属性：学校Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        //查询:教材费类型
        private bool _isSMaterialType;
        //查询:教材费类型
        public bool IsSMaterialType
        {
            get { return _isSMaterialType; }
            set { _isSMaterialType = value; }
        }
        /// <summary>
        /// This is left at 0 when unset, so without IsSMaterialType an unset type cannot be told
        /// apart from type 0.
        /// </summary>
        private int _materialType;
        //查询:教材费类型
        public int MaterialType
        {
            get { return _materialType; }
            set { _materialType = value; }
        }


        //查询:交易日期
        private bool _isSSellDate;
        //查询:交易日期
        public bool IsSSellDate
        {
            get { return _isSSellDate; }
            set { _isSSellDate = value; }
        }
        /// <summary>
        /// This is null until set; its shape comes from CustomDateModel.
        /// </summary>
        private CustomDateModel _sellDate;
        //查询:交易日期
        public CustomDateModel SellDate
        {
            get { return _sellDate; }
            set { _sellDate = value; }
        }


        //查询:教材编号
        private bool _isSMaterialNum;
        //查询:教材编号
        public bool IsSMaterialNum
        {
            get { return _isSMaterialNum; }
            set { _isSMaterialNum = value; }
        }
        /// <summary>
        /// This stays null until set, even when IsSMaterialNum is true.
        /// </summary>
        private string _materialNum;
        //查询:教材编号
        public string MaterialNum
        {
            get { return _materialNum; }
            set { _materialNum = value; }
        }
    }
}
