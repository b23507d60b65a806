/*
 * Internal client-side proxy for the teacher subject service that also exposes the generic
 * IBaseService operations. Every method wraps one remote call in the base class's
 * InvokeServiceMethod, passing the request and a lambda that invokes the matching Channel
 * operation. The constructor fixes the endpoint from the configured base host plus a relative
 * path. Results come back as the service's response types, including plain DataTables for the two
 * course queries.
 */
using System;
using System.Collections.Generic;
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Persons;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Teachers;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using System.Data;

namespace Obnorix.ServiceClients.Persons
{
    internal class TeacherSubjectServiceClient : ServiceClientBase<ITeacherSubjectService>, ITeacherSubjectService, IBaseService
    {
        /// <summary>
        /// Joined to ServiceClientConfig.EndPointBaseHost without any separator, so its leading
        /// slash forms the path boundary.
        /// </summary>
        private const string relativeAddress = "/Persons/TeacherSubjectService.svc";
        public TeacherSubjectServiceClient()
        {
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 根据负责人编号获取
        /// </summary>
        public TeacherSubjectResponse GetTeacherSubjectById(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<TeacherSubjectResponse>(req, () =>
            {
                return this.Channel.GetTeacherSubjectById(req);
            });
        }

        /// <summary>
        /// 保存教师专长
        /// </summary>
        public BaseResponse SaveTeacherGradeSubject(TeacherSubjectSaveRequest req)
        {
            return this.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return this.Channel.SaveTeacherGradeSubject(req);
            });

        }

        /// <summary>
        /// 根据负责人编号
        /// </summary>
        public SimpleResponse<IList<string>> GetById(SimpleRequest<int> req)
        {
            // GetTeacherSubjectById takes the same int request but returns a typed response, while
            // this returns its data as a plain list of strings.
            return this.InvokeServiceMethod<SimpleResponse<IList<string>>>(req, () =>
            {
                return this.Channel.GetById(req);
            });
        }

        /// <summary>
        /// 保存专长 
        /// </summary>
        public SimpleResponse<BaseTableModel> Save(SimpleRequest<TeacherSubject> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<BaseTableModel>>(req, () =>
            {
                return this.Channel.Save(req);
            });
        }

        /// <summary>
        /// 更新专长
        /// </summary>
        public SimpleResponse<DateTime> Update(SimpleRequest<TeacherSubject> req)
        {
            // Update returns a DateTime wrapped in SimpleResponse, while Save returns a table
            // model.
            return this.InvokeServiceMethod<SimpleResponse<DateTime>>(req, () =>
            {
                return this.Channel.Update(req);
            });
        }

        /// <summary>
        /// 根据ID列表删除
        /// </summary>
        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            return this.InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                // The cast selects IBaseService's Remove on the channel. If the channel object
                // does not implement IBaseService, the cast throws InvalidCastException and no
                // call is made.
                return ((IBaseService)this.Channel).Remove(req);
            });
        }

        /// <summary>
        /// 多表保存教师专长
        /// </summary>
        public BaseResponse SaveTeacherSubject(TeacherSubjectRequest req)
        {
            return this.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return this.Channel.SaveTeacherSubject(req);
            });
        }


        /// <summary>
        /// 获取老师授课课时奖励DataTable
        /// </summary>
        public SimpleResponse<DataTable> GetTeacherCourseAwardDt(TeacherSubjectAwardRequest req)
        {
            // The result is an untyped DataTable wrapped in SimpleResponse, and no column layout
            // is checked here.
            return this.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return this.Channel.GetTeacherCourseAwardDt(req);
            });
        }


        /// <summary>
        /// 查找教师授课情况 
        /// </summary>
        public SimpleResponse<DataTable> GetTeacherCourseById(SimpleRequest<int> req)
        {
            // Has the same DataTable response shape as GetTeacherCourseAwardDt but takes a single
            // int request.
            return this.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return this.Channel.GetTeacherCourseById(req);
            });
        }        
    }
}
