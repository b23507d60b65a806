/*
 * Client-side proxy for the remote material service. It covers materials and their types, buying
 * and selling and undoing both, order and rebate queries, customer and material lookups by name,
 * and student material reversal. The constructor joins the configured base host with this
 * service's relative path into remoteAddr. Each method then hands its request to
 * InvokeServiceMethod from the base class, together with a lambda that calls the same-named
 * operation on Channel. InvokeServiceMethod decides when that call runs, and its result is
 * returned as the method's response type.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Services.Interfaces.Courses;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Models;

namespace Obnorix.ServiceClients.Courses
{
    public class MaterialServiceClient : ServiceClientBase<IMaterialService>, IMaterialService
    {
        /// <summary>
        /// Starts with a slash, so the base host is joined with no separator of its own; a base
        /// host that ends in a slash yields a doubled slash.
        /// </summary>
        private const string relativeAddress = "/Courses/MaterialService.svc";

        /// <summary>
        /// 构造方法
        /// </summary>
        public MaterialServiceClient()
        {
            // Set in the constructor so the address is in place before any method reaches Channel.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 教材分页查询
        /// </summary>
        /// <returns></returns>
        public MaterialHomeResponse GetByPage(MaterialHomeRequest req)
        {
            // The lambda defers the remote call: nothing is sent until InvokeServiceMethod runs
            // it, using req as captured here.
            return this.InvokeServiceMethod(req, () => { return Channel.GetByPage(req); });
        }

        /// <summary>
        /// 教材添加初始化加载数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public MaterialInitAddLoadDataResp GetInitAddLoadData(SimpleRequest<int> req)
        {
            // The int carried in req is forwarded as is; this client checks nothing about it.
            return this.InvokeServiceMethod(req, () => { return Channel.GetInitAddLoadData(req); });
        }

        /// <summary>
        /// 教材保存
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<int> Save(SimpleRequest<MaterialSave> req)
        {
            // Save and Update share the MaterialSave payload, but Save gets back a
            // SimpleResponse<int> while Update gets only a BaseResponse.
            return this.InvokeServiceMethod(req, () => { return Channel.Save(req); });
        }

        #region 修改相关
        /// <summary>
        /// 获取修改时要用到的相关实体表
        /// </summary>
        /// <param name="req">请求类(包含了要获取的教材Id)</param>
        /// <returns></returns>
        public MaterialInitUpdateLoadDataResp GetInitUpdateLoadData(SimpleRequest<int> req)
        {
            // Takes the material id inside a SimpleRequest<int>, the same request shape
            // GetInitAddLoadData uses.
            return this.InvokeServiceMethod(req, () => { return Channel.GetInitUpdateLoadData(req); });
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse Update(SimpleRequest<MaterialSave> req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.Update(req); });
        }

        #endregion

        #region 删除相关

        /// <summary>
        /// 按实体类组集合进行删除操作
        /// </summary>
        public DBOperateResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            // The whole list of table models travels in one request, and the outcome comes back as
            // a single DBOperateResponse, not one result per item.
            return this.InvokeServiceMethod(req, () => { return Channel.Remove(req); });
        }
        #endregion

        #region 启用、停用相关
        /// <summary>
        /// 教材开启、关闭
        /// </summary>
        /// <param name="req"></param>
        public SimpleResponse<System.DateTime> BatchUpdateState(MaterialUpdateStateRequest req)
        {
            // Unlike the other writes here, this one returns a SimpleResponse<DateTime>, so
            // callers get a time value back with the response.
            return this.InvokeServiceMethod(req, () => { return Channel.BatchUpdateState(req); });
        } 
        #endregion

        #region 教材

        #region 订单查询(教材赠送费用及返点费用）

        /// <summary>
        /// 订单查询
        /// </summary>
        public MaterialOrderHomeResponse GetByPageOfOrder(MaterialOrderHomeRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetByPageOfOrder(req); });
        }

        /// <summary>
        /// 教材返点赠送 
        /// </summary>
        public CourseMateriaRevokeResponse GetCourseMateriaRevokeDt(CourseMateriaRevokeRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetCourseMateriaRevokeDt(req); });
        } 
        #endregion

        #endregion

        #region 删除教材相关

        /// <summary>
        /// 作用:查询教材是否有业务关联，返回可删除的表
        /// </summary>
        /// <param name="req">MaterialRemoveInitDataReq</param>
        /// <returns>MaterialRemoveInitDataResp</returns>
        public MaterialRemoveInitDataResp GetCanRemoveMaterialTable(MaterialRemoveInitDataReq req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetCanRemoveMaterialTable(req); });
        }
       
        #endregion

        #region 买进教材相关

        /// <summary>
        /// 教材买进
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse MaterialBuy(SimpleRequest<MaterialBuySave> req)
        {
            // A buy carries a MaterialBuySave payload, and CancelMaterialBuy reverses one through
            // the int id in its request.
            return this.InvokeServiceMethod(req, () => { return Channel.MaterialBuy(req); });
        }

        /// <summary>
        /// 取得教材买进首页数据
        /// </summary>
        public MaterialBuyHomeResp GetMaterialBuyByPage(MaterialBuyHomeReq req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetMaterialBuyByPage(req); });
        }

        /// <summary>
        /// 作用:撤销教材买进
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse CancelMaterialBuy(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.CancelMaterialBuy(req); });
        }

        #endregion

        #region 客户
        /// <summary>
        /// 根据客户名称搜索客户集合
        /// </summary>
        public SimpleResponse<DataTable> GetCustomerDtByName(SimpleRequest<string> req)
        {
            // Results come back as an untyped DataTable, so callers read the customer columns by
            // name.
            return this.InvokeServiceMethod(req, () => { return Channel.GetCustomerDtByName(req); });
        }
        #endregion

        #region 教材卖出

        /// <summary>
        /// 教材卖出
        /// </summary>
        public BaseResponse MaterialSell(SimpleRequest<MaterialSellSave> req)
        {
            // Mirrors MaterialBuy: a MaterialSellSave goes out, a BaseResponse comes back, and
            // CancelMaterialSell undoes a sale by int id.
            return this.InvokeServiceMethod(req, () => { return Channel.MaterialSell(req); });
        }

        /// <summary>
        /// 取得教材卖出首页数据
        /// </summary>
        public MaterialSellHomeResp GetMaterialSellByPage(MaterialSellHomeReq req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetMaterialSellByPage(req); });
        }
        #endregion

        #region 教材卖出撤销
        /// <summary>
        /// 作用:撤销教材卖出
        /// </summary>
        /// <param name="req">请求参数类</param>
        /// <returns>数据库返回的响应类</returns>
        public BaseResponse CancelMaterialSell(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.CancelMaterialSell(req); });
        }
        #endregion

        #region 教材类型
        /// <summary>
        /// 获取教材类型集合
        /// </summary>
        /// <param name="req">获取教材类型集合请求</param>
        /// <returns>教材类型集合</returns>
        public SimpleResponse<IList<ComboBoxEntry>> GetMaterialTypeList(BaseRequest req)
        {
            // Takes a plain BaseRequest with no filter and returns the types as ComboBoxEntry
            // items, the form a drop-down list uses.
            return this.InvokeServiceMethod(req, () => { return Channel.GetMaterialTypeList(req); });
        }

        /// <summary>
        /// 作用:删除一个教材类型
        /// </summary>
        /// <param name="req">请求参数类</param>
        /// <returns>数据库返回的响应类</returns>
        public MaterialTypeDeleteResp DeleteMaterialType(SimpleRequest<int> req)
        {
            // Deletion returns its own MaterialTypeDeleteResp rather than a BaseResponse.
            return this.InvokeServiceMethod(req, () => { return Channel.DeleteMaterialType(req); });
        }

        /// <summary>
        /// 作用:修改并保存一个教材类型
        /// </summary>
        /// <param name="req">请求参数类MaterailTypeUpdateAndSaveRequest</param>
        /// <returns>数据库返回的响应类MaterialTypeResponse</returns>
        public MaterialTypeResponse UpdateAndSaveMaterailType(MaterailTypeUpdateAndSaveRequest req)
        {
            // One call serves both adding and changing a type; which one happens depends on the
            // request contents and the service.
            return this.InvokeServiceMethod(req, () => { return Channel.UpdateAndSaveMaterailType(req); });
        }
        #endregion

        #region 根据教材名称取得教材集合
        /// <summary>
        /// 根据教材名称取得教材集合
        /// </summary>
        /// <param name="req">包含购买教材ID</param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetMaterialDtByName(GetMaterialDtByNameReq req)
        {
            // Like GetCustomerDtByName, the matches arrive as a DataTable rather than as typed
            // rows.
            return this.InvokeServiceMethod(req, () => { return Channel.GetMaterialDtByName(req); });
        }
        #endregion

        #region 学生教材退刷
        /// <summary>
        /// 学生教材退刷  只退刷购买的此教材送的教材 并把学生已经购买的此教材退刷)
        /// </summary>
        /// <param name="req">请求参数类StudentMaterialRemoveReq</param>
        /// <returns>退刷结果数据表</returns>
        public SimpleResponse<DataTable> StudentMaterialRemove(StudentMaterialRemoveReq req)
        {
            // The reversal result is a DataTable too, so its columns are read by name.
            return this.InvokeServiceMethod(req, () => { return Channel.StudentMaterialRemove(req); });
        }
        #endregion
    }
}
