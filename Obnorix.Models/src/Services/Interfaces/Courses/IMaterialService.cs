/*
 * Declares the WCF operations for materials: paged listing, add and update load data, save and
 * update of MaterialSave, removal, state changes, order and revoke views, buy and sell with their
 * cancels, material types and name lookups. Buy and sell mirror each other: each has a save taking
 * its own model, a paged listing, and a cancel keyed by a single int. System is not imported, so
 * the DateTime result is written System.DateTime.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of MaterialServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IMaterialService
    {
        [OperationContract]
        MaterialHomeResponse GetByPage(MaterialHomeRequest req);

        [OperationContract]
        MaterialInitAddLoadDataResp GetInitAddLoadData(SimpleRequest<int> req);

        /// <summary>
        /// Save and Update send the same MaterialSave model. Save returns an int, while Update
        /// returns only a BaseResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<int> Save(SimpleRequest<MaterialSave> req);

        [OperationContract]
        MaterialInitUpdateLoadDataResp GetInitUpdateLoadData(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse Update(SimpleRequest<MaterialSave> req);

        /// <summary>
        /// Removes a list of BaseTableModel rows at once and reports through DBOperateResponse,
        /// unlike the BaseResponse returned by Update.
        /// </summary>
        [OperationContract]
        DBOperateResponse Remove(SimpleRequest<IList<BaseTableModel>> req);

        [OperationContract]
        SimpleResponse<System.DateTime> BatchUpdateState(MaterialUpdateStateRequest req);

        [OperationContract]
        MaterialOrderHomeResponse GetByPageOfOrder(MaterialOrderHomeRequest req);

        [OperationContract]
        CourseMateriaRevokeResponse GetCourseMateriaRevokeDt(CourseMateriaRevokeRequest req);

        [OperationContract]
        MaterialRemoveInitDataResp GetCanRemoveMaterialTable(MaterialRemoveInitDataReq req);

        [OperationContract]
        BaseResponse MaterialBuy(SimpleRequest<MaterialBuySave> req);

        [OperationContract]
        MaterialBuyHomeResp GetMaterialBuyByPage(MaterialBuyHomeReq req);

        [OperationContract]
        BaseResponse CancelMaterialBuy(SimpleRequest<int> req);

        /// <summary>
        /// Takes a single string and returns a DataTable. GetMaterialDtByName below uses its own
        /// request type instead.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> GetCustomerDtByName(SimpleRequest<string> req);

        [OperationContract]
        BaseResponse MaterialSell(SimpleRequest<MaterialSellSave> req);

        [OperationContract]
        MaterialSellHomeResp GetMaterialSellByPage(MaterialSellHomeReq req);

        [OperationContract]
        BaseResponse CancelMaterialSell(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetMaterialTypeList(BaseRequest req);

        [OperationContract]
        MaterialTypeDeleteResp DeleteMaterialType(SimpleRequest<int> req);

        /// <summary>
        /// The method name is spelled UpdateAndSaveMaterailType. Since the method name is also the
        /// default operation name, callers on the wire depend on that spelling.
        /// </summary>
        [OperationContract]
        MaterialTypeResponse UpdateAndSaveMaterailType(MaterailTypeUpdateAndSaveRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetMaterialDtByName(GetMaterialDtByNameReq req);

        [OperationContract]
        SimpleResponse<DataTable> StudentMaterialRemove(StudentMaterialRemoveReq req);
    }
}
