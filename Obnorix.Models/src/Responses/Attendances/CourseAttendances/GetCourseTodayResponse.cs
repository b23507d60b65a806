/*
 * Response pairing a raw ADO.NET DataSet with a SchoolSettings object; both start null, and the
 * class does not define which tables the DataSet holds.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;
using Obnorix.Models.Tables.Systems.BaseSettings;

namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
    public class GetCourseTodayResponse :BaseResponse 
    {

        private DataSet _dataSet;
        private SchoolSettings _schoolSettings; //全局设置

        public DataSet DataSet
        {
            get { return _dataSet; }
            set { _dataSet = value; }
        }

        public SchoolSettings SchoolSettings
        {
            get { return _schoolSettings; }
            set { _schoolSettings = value; }
        }
    }
}
