/*
 * Response returning grade combo entries and a DataTable of receiving students for an SMS group.
 * The table's columns come from the producer, and both members are null until set.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Responses.Persons.Students;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.Models.Responses.Systems.SMSs
{
    public class SMSGroupLoadByFileResp : BaseResponse
    {
        private IList<ComboBoxEntry> _gradeList;

        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        private DataTable _receiverStuTable;

        public DataTable ReceiverStuTable
        {
            get { return _receiverStuTable; }
            set { _receiverStuTable = value; }
        }
    }
}
