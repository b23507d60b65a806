/*
 * Returns one school's details: its ID, two used-station counts, a SchoolDetail record and a list
 * of StationDetail entries. The counts are plain ints kept apart from the list. They are not
 * computed from StaionList here and can differ from its length.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Bases.Stations;
using Obnorix.Models.Tables.Persons.Staffs;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Bases.Schools
{
    /// <summary>
    /// 校区详情
    /// </summary>
    public class SchoolDetailResp:BaseResponse
    {
        private int schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        /// <summary>
        /// Both used counts default to 0 when unset.
        /// </summary>
        private int usedStationNum;
        /// <summary>
        /// 沉浸区工位已用量
        /// </summary>
        public int UsedStationNum
        {
            get { return usedStationNum; }
            set { usedStationNum = value; }
        }
        private int usedOtherScareStationNum;
        /// <summary>
        /// 沉浸区外工位已用量
        /// </summary>
        public int UsedOtherScareStationNum
        {
            get { return usedOtherScareStationNum; }
            set { usedOtherScareStationNum = value; }
        }
        private SchoolDetail schoolDetail;
        /// <summary>
        /// 校区详情
        /// </summary>
        public SchoolDetail SchoolDetail
        {
            get { return schoolDetail; }
            set { schoolDetail = value; }
        }

        /// <summary>
        /// Null until set, as is SchoolDetail.
        /// </summary>
        private IList<StationDetail> staionList;
        /// <summary>
        /// 工位列表信息
        /// </summary>
        public IList<StationDetail> StaionList
        {
            get { return staionList; }
            set { staionList = value; }
        }
    }
}
