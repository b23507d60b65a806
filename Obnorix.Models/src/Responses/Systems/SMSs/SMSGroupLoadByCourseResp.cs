/*
 * Response for loading a group SMS by course. It holds grade, subject and course type option
 * lists, plus a DataTable of student recipients.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;
using System.Data;

namespace Obnorix.Models.Responses.Systems.SMSs
{
    /// <summary>
    /// All four members are plain pass-through properties with no initialisation.
    /// </summary>
    public class SMSGroupLoadByCourseResp : BaseResponse
    {
        /// <summary>
        /// 年级列表
        /// </summary>
        private IList<ComboBoxEntry> _gradeList;

        /// <summary>
        /// 科目列表
        /// </summary>
        private IList<ComboBoxEntry> _subjectList;

        /// <summary>
        /// 课程类型列表
        /// </summary>
        private IList<ComboBoxEntry> _courseTypeList;

        /// <summary>
        /// 接收人（学生）表格
        /// </summary>
        private DataTable _receiverStuTable;

        /// <summary>
        /// 年级列表
        /// </summary>
        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        /// <summary>
        /// 科目列表
        /// </summary>
        public IList<ComboBoxEntry> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
        }

        /// <summary>
        /// 课程类型列表
        /// </summary>
        public IList<ComboBoxEntry> CoursetypeList
        {
            // Property is spelled CoursetypeList with a lower-case t, unlike its field
            // _courseTypeList; serialisers and callers see this spelling.
            get { return _courseTypeList; }
            set { _courseTypeList = value; }
        }

        /// <summary>
        /// 接收人（学生）表格
        /// </summary>
        public DataTable ReceiverStuTable
        {
            // Untyped DataTable, so the recipient columns are fixed by the code that fills it;
            // null until assigned.
            get { return _receiverStuTable; }
            set { _receiverStuTable = value; }
        }
    }
}
