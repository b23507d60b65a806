/*
 * Carries the initial data for removing materials: one DataTable of the materials that can be
 * removed, null until assigned.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class MaterialRemoveInitDataResp : BaseResponse
    {
        private DataTable _canRemoveMaterialTable;
        public DataTable CanRemoveMaterialTable
        {
            get { return _canRemoveMaterialTable; }
            set { _canRemoveMaterialTable = value; }
        }

    }
}
