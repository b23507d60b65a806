/*
 * Carries an edited TeacherContract together with the premium custom id and end date from before
 * the edit, a begin date and an IsRecalculate flag. The DateTime and int values are value types,
 * so they keep what was set even if TeacherContractModel is changed afterwards.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Finances.TeacherContracts;

namespace Obnorix.Models.Requests.Finances.TeacherContracts
{
    public class TeacherContractUpdateReq : BaseRequest
    {
        private TeacherContract _teacherContractModel;

        public TeacherContract TeacherContractModel
        {
            get { return _teacherContractModel; }
            set { _teacherContractModel = value; }
        }

        private bool _isRecalculate;

        public bool IsRecalculate
        {
            get { return _isRecalculate; }
            set { _isRecalculate = value; }
        }
        /// <summary>
        /// 修改前的分成ID
        /// </summary>
        private int _oriPremiumCustomId;

        public int OriPremiumCustomId
        {
            get { return _oriPremiumCustomId; }
            set { _oriPremiumCustomId = value; }
        }
        /// <summary>
        /// Like the other DateTime fields, this reads DateTime.MinValue if it is never set.
        /// </summary>
        private DateTime _oriBeginDate;

        public DateTime OriBeginDate
        {
            get { return _oriBeginDate; }
            set { _oriBeginDate = value; }
        }
        /// <summary>
        /// 修改前的合同结束时间
        /// </summary>
        private DateTime _oriEndDate;

        public DateTime OriEndDate
        {
            get { return _oriEndDate; }
            set { _oriEndDate = value; }
        }
    }
}
