/*
 * Reports a teacher contract update with its update time and a recalculation count.
 */
using System;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.TeacherContracts
{
    public class TeacherContractUpdateResp : BaseResponse
    {
        private DateTime _updateAt;

        public DateTime UpdateAt
        {
            get { return _updateAt; }
            set { _updateAt = value; }
        }

        /// <summary>
        /// A plain int count that reads 0 unless set.
        /// </summary>
        private int _recalculateCount;

        public int RecalculateCount
        {
            get { return _recalculateCount; }
            set { _recalculateCount = value; }
        }

    }
}
