/*
 * Forwards the staff operations of IStaffService to a remote endpoint: paged listing, saving,
 * updating, removing, attendance records and several lookups. The constructor builds the address
 * once from ServiceClientConfig.EndPointBaseHost and a relative path. Every method then gives its
 * request, a delegate calling the matching Channel method, and the literal 1 to
 * InvokeServiceMethod, returning the result unchanged. Several signatures use teacher-side request
 * and model types, so changes to those types reach this client as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Persons.Staffs;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Staffs;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Models.Tables.Persons.Teachers;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Persons;

namespace Obnorix.ServiceClients.Persons
{
    /// <summary>
    /// This class lives in Obnorix.ServiceClients.Persons rather than
    /// Obnorix.ServiceClient.Systems, yet it builds its address from the same base host in the same
    /// way.
    /// </summary>
    public class StaffServiceClient : ServiceClientBase<IStaffService>, IStaffService, IBaseService
    {
        const string relativeAddress = "/Persons/StaffService.svc";

        public StaffServiceClient()
        {
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public StaffHomeResponse GetByPage(StaffHomeRequest req)
        {
            return InvokeServiceMethod<StaffHomeResponse>(req, delegate
            {
                return Channel.GetByPage(req);
            }, 1);
        }

        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            return InvokeServiceMethod<SimpleRemoveResponse>(
                req, delegate
                {
                    // The cast to IBaseService requires the object behind Channel to implement
                    // IBaseService too; otherwise InvalidCastException is thrown inside the
                    // delegate.
                    return ((IBaseService)Channel).Remove(req);

                }, 1);
        }

        public SimpleResponse<TeacherSaveModel> Save(StaffSaveReq req)
        {
            // Save takes a StaffSaveReq yet returns SimpleResponse<TeacherSaveModel>, so the saved
            // record comes back in the teacher model's shape.
            return InvokeServiceMethod<SimpleResponse<TeacherSaveModel>>(
                req, delegate
                {
                    return Channel.Save(req);

                }, 1);
        }



        public GetListResponse GetAutoNameList(GetTeacherAutoListRequest req)
        {
            return InvokeServiceMethod<GetListResponse>(
                req, delegate
                {
                    return Channel.GetAutoNameList(req);

                }, 1);

        }

        public SimpleResponse<DateTime> Update(TeacherUpdateReq req)
        {
            // Update takes TeacherUpdateReq rather than a staff-specific request, and the returned
            // DateTime is passed through unread.
            return InvokeServiceMethod<SimpleResponse<DateTime>>(
                req, delegate
                {
                    return Channel.Update(req);

                }, 1);
        }


        public StaffRecordResponse GetRecord(StaffDetailInfoReq req)
        {
            return InvokeServiceMethod<StaffRecordResponse>(
                req, delegate
                {
                    return Channel.GetRecord(req);

                }, 1);
        }


        public SimpleResponse<IList<ComboBoxEntry>> GetStaffListBySchoolAndState(SchoolAndStateRequest req)
        {
            // This lookup takes a SchoolAndStateRequest, while GetStaffListByState takes only
            // SimpleRequest<int>. Both return ComboBoxEntry lists, but their requests are not
            // interchangeable.
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(
                 req, delegate
                 {
                     return Channel.GetStaffListBySchoolAndState(req);

                 }, 1);

        }

        #region ===以下:用户考勤===

        /// <summary>
        /// 获取用户考勤列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public PaginateDataTableResponse GetStaffAttendanceList(StaffAttendanceRequest req)
        {
            return InvokeServiceMethod<PaginateDataTableResponse>(
                 req, delegate
                 {
                     return Channel.GetStaffAttendanceList(req);

                 }, 1);

        }

        /// <summary>
        /// 保存用户考勤
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse SaveStaffAttendance(SimpleRequest<StaffAttendance> req)
        {
            // The whole StaffAttendance record travels in the request, whereas deletion uses its
            // own StaffDeleteAttendanceRequest type.
            return InvokeServiceMethod<BaseResponse>(
                 req, delegate
                 {
                     return Channel.SaveStaffAttendance(req);

                 }, 1);

        }

        /// <summary>
        /// 删除用户考勤
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse DeleteStaffAttendance(StaffDeleteAttendanceRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(
                 req, delegate
                 {
                     return Channel.DeleteStaffAttendance(req);

                 }, 1);

        }

        /// <summary>
        /// 获取用于激活的Table
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetOnJobStaffTable(BaseRequest req)
        {
            // Unlike the other methods, this one accepts a plain BaseRequest, so nothing beyond
            // what BaseRequest carries reaches the remote call.
            return InvokeServiceMethod<SimpleResponse<DataTable>>(
                 req, delegate
                 {
                     return Channel.GetOnJobStaffTable(req);

                 }, 1);
        }

        #endregion

        #region ===以下:点击用户信息跳转到用户列表

        /// <summary>
        /// 获取员工账户Dt
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetStaffUserDt(SimpleRequest<int> req)
        {
            // The int in the request is forwarded unchanged, and the DataTable that comes back is
            // returned to the caller as is.
            return InvokeServiceMethod<SimpleResponse<DataTable>>(
                 req, delegate
                 {
                     return Channel.GetStaffUserDt(req);

                 }, 1);
        }

        #endregion

        #region ====以下:userlist===

        /// <summary>
        /// 将员工添加到师资库
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse AddToTeacherFile(SimpleRequest<int> req)
        {
            // Only a BaseResponse comes back, with no record in it; the int request is forwarded
            // unchanged.
            return InvokeServiceMethod<BaseResponse>(
                 req, delegate
                 {
                     return Channel.AddToTeacherFile(req);

                 }, 1);
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetStaffListByState(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(
                 req, delegate
                 {
                     return Channel.GetStaffListByState(req);

                 }, 1);
        }
        #endregion

    }
}
