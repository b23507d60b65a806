/*
 * Bundles one school, one premium type, a free-form configuration string and a list of
 * PremiumPercentageSave rows into a single save request. PremiumPercentageSave has no DataContract
 * attribute, so DataContractSerializer writes its public read/write properties by default. The
 * list starts null until assigned.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Finances.StaffPremiums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Finances.StaffPremiums
{
    /// <summary>
    /// 员工提成设置添加请求
    /// </summary>
    [DataContract]
    public class StaffPremiumSettingSaveReq : BaseRequest
    {
        private int _schoolId;
        private int _premiumTypeId;
        /// <summary>
        /// System.String is the same type as string. The content is not parsed here, so its format
        /// is left to the code that reads it, and null or empty values are kept as given.
        /// </summary>
        private String _premiumConfig;
        private IList<PremiumPercentageSave> _percentageList;

        /// <summary>
        /// 门店ID
        /// </summary>
        [DataMember]
        public int SchoolId 
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        /// <summary>
        /// 提成类型Id
        /// </summary>
        [DataMember]
        public int PremiumTypeId 
        {
            get { return _premiumTypeId; }
            set { _premiumTypeId = value; }
        }
        /// <summary>
        /// 提成类型配置
        /// </summary>
        [DataMember]
        public String PremiumConfig 
        {
            get { return _premiumConfig; }
            set { _premiumConfig = value; }
        }
        /// <summary>
        /// 提成比例列表
        /// </summary>
        [DataMember]
        public IList<PremiumPercentageSave> PercentageList 
        {
            get {return _percentageList;}
            set {_percentageList = value;}
        }
    }
}
