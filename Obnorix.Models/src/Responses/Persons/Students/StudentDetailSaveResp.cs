/*
 * Response to saving student details, holding the saved StudentTableModel, a card-binding check
 * and a list of StudentConflict entries. HasCardBoundStudent and CardNumBoundStudentNum are
 * separate fields. Nothing ties the string to the flag, and the string stays null when unset.
 */
using Obnorix.Commons.Models.Responses;
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentDetailSaveResp : BaseResponse
    {
        private StudentTableModel _studentTableModel;

        public StudentTableModel StudentTableModel
        {
            get { return _studentTableModel; }
            set { this._studentTableModel = value; }
        }

        private bool _hasCardBoundStudent;

        public bool HasCardBoundStudent
        {
            get { return _hasCardBoundStudent; }
            set { _hasCardBoundStudent = value; }
        }
        private string _cardNumBoundStudentNum;

        public string CardNumBoundStudentNum
        {
            get { return _cardNumBoundStudentNum; }
            set { _cardNumBoundStudentNum = value; }
        }

        /// <summary>
        /// Null until assigned, so having no list and having an empty list are distinct states.
        /// </summary>
        private IList<StudentConflict> studentConflictList;

        public IList<StudentConflict> StudentConflictList
        {
            get { return studentConflictList; }
            set { studentConflictList = value; }
        }
    }
}
