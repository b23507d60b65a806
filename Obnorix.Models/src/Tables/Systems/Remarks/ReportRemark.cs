/*
 * Links a remark text to a school id and an integer code. The properties are plain stores, so the
 * meaning of the code comes from whoever fills and reads it.
 */
namespace Obnorix.Models.Tables.Systems.Remarks
{
    public class ReportRemark
    {
        private int _schoolId;
        private int _code;
        private string _remark;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
