/*
 * Paging request for the courseware purchase record list, laid out as pairs of a bool switch and a
 * filter value: IsSMaterialType with MaterialType, IsSBuyDate with BuyDate and IsSMaterialNum with
 * MaterialNum. SchoolId has no switch of its own, and IsLoadMaterialTypeList asks for the
 * courseware type list to be loaded with the page. Each pair is two independent fields, so setting
 * a value leaves its switch false unless the switch is set as well.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 课件购买记录首页的请求类
    /// </summary>
    [Serializable]
    public class MaterialBuyHomeReq:PaginateRequest
    {
        private bool _isLoadMaterialTypeList; //是否加载课件类型列表
        private int _schoolId; //校区搜索

        private bool _isSMaterialType; //是否按课件类型搜索
        private int _materialType; //课件类型Id

        private bool _isSBuyDate; //是否按照购买时间搜索
        /// <summary>
        /// A CustomDateModel reference that stays null until assigned, even when IsSBuyDate is set
        /// to true.
        /// </summary>
        private CustomDateModel _buyDate; //购买时间

        private bool _isSMaterialNum; //是否按照课件编号搜索
        /// <summary>
        /// Unset, the number is null rather than an empty string.
        /// </summary>
        private string _materialNum; //课件编号

        /// <summary>
        /// 是否加载课件类型列表
        /// </summary>
        public bool IsLoadMaterialTypeList
        {
            get { return _isLoadMaterialTypeList; }
            set { _isLoadMaterialTypeList = value; }
        }

        /// <summary>
        /// 校区搜索
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 是否按课件类型搜索
        /// </summary>
        public bool IsSMaterialType
        {
            get { return _isSMaterialType; }
            set { _isSMaterialType = value; }
        }

        /// <summary>
        /// 课件类型Id
        /// </summary>
        public int MaterialType
        {
            get { return _materialType; }
            set { _materialType = value; }
        }

        /// <summary>
        /// 是否按照购买时间搜索
        /// </summary>
        public bool IsSBuyDate
        {
            get { return _isSBuyDate; }
            set { _isSBuyDate = value; }
        }

        /// <summary>
        /// 购买时间
        /// </summary>
        public CustomDateModel BuyDate
        {
            get { return _buyDate; }
            set { _buyDate = value; }
        }

        /// <summary>
        /// 是否按照课件编号搜索
        /// </summary>
        public bool IsSMaterialNum
        {
            get { return _isSMaterialNum; }
            set { _isSMaterialNum = value; }
        }

        /// <summary>
        /// 课件编号
        /// </summary>
        public string MaterialNum
        {
            get { return _materialNum; }
            set { _materialNum = value; }
        }
    }
}
