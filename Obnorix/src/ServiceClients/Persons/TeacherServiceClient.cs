/*
 * Exposes the teacher service operations by forwarding each call. Every method passes its request
 * to InvokeServiceMethod, together with a lambda that invokes the operation of the same name on
 * the inherited Channel and the constant 1. It then returns that method's result unchanged. The
 * constructor joins the configured base host with this service's path into remoteAddr before the
 * first call can happen. Request and response shapes differ from one operation to the next, but
 * the forwarding path is identical throughout.
 */
using System;
using System.Collections.Generic;

using Obnorix.ServiceClients;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Persons;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;

namespace Obnorix.ServiceClients.Persons
{
    /// <summary>
    /// Implementing the interface that it also hands to the base lets callers swap this client for
    /// any other implementation of the teacher service interface.
    /// </summary>
    public class TeacherServiceClient : ServiceClientBase<ITeacherService>, ITeacherService
    {

        /// <summary>
        /// Joined directly after the base host with no separator handling, so a host value ending
        /// in a slash would give a double slash.
        /// </summary>
        private const string relativeAddress = "/Persons/TeacherService.svc";

        public TeacherServiceClient()
        {
            // The concatenation reads the host value when the instance is built. This instance
            // keeps that address even if the configured host changes later, unless remoteAddr is
            // reassigned.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        public Obnorix.Models.Responses.Persons.Teachers.TeacherHomeResponse GetTeacherListByPage(Obnorix.Models.Requests.Persons.Teachers.TeacherHomeRequest req)
        {
            // Wrapping the channel call in a lambda leaves InvokeServiceMethod to decide whether
            // and when it runs. The type argument is the response type the lambda returns.
            return this.InvokeServiceMethod<Obnorix.Models.Responses.Persons.Teachers.TeacherHomeResponse>(req, () =>
            {
                return this.Channel.GetTeacherListByPage(req);
            }, 1);
        }

        //获取学生成长
        public TeacherStudentGrowResponse GetStudentGrow(Obnorix.Models.Requests.Persons.Teachers.TeacherStudentGrowRequest req)
        {
            return this.InvokeServiceMethod<Obnorix.Models.Responses.Persons.Teachers.TeacherStudentGrowResponse>(req, () =>
            {
                return this.Channel.GetStudentGrow(req);
            }, 1);
        }

        //修改教师
        public SimpleResponse<DateTime> Update(Obnorix.Models.Requests.Persons.Teachers.TeacherUpdateReq req)
        {
            // This Update takes a TeacherUpdateReq and reports a DateTime. SaveTeacher returns an
            // int instead, so callers adding or changing a teacher get different result types.
            return this.InvokeServiceMethod<SimpleResponse<DateTime>>(req, () =>
            {
                return this.Channel.Update(req);
            }, 1);
        }

        public Obnorix.Models.Responses.Persons.Teachers.TeacherRecordResponse GetRecord(Obnorix.Models.Requests.Persons.Teachers.TeacherDetailInfoReq req)
        {
            return this.InvokeServiceMethod<TeacherRecordResponse>(req, () =>
            {
                return this.Channel.GetRecord(req);
            }, 1);
        }

        /// <summary>
        /// The request wraps a list of BaseTableModel, so one call can carry several records. The
        /// list is forwarded as is, even when empty.
        /// </summary>
        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            return this.InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                return this.Channel.Remove(req);
            }, 1);
        }

        //查找教师奖项
        public Obnorix.Models.Responses.Courses.Teachers.TeacherCourseAwardResponse GetTeacherBySchoolId(Obnorix.Models.Requests.Courses.Teachers.TeacherCourseAwardRequest req)
        {
            return this.InvokeServiceMethod<Obnorix.Models.Responses.Courses.Teachers.TeacherCourseAwardResponse>(req, () =>
            {
                return this.Channel.GetTeacherBySchoolId(req);
            }, 1);
        }

        public Obnorix.Models.Responses.Persons.Teachers.TeacherAndSubjectResponse GetTeacherAndSubjectList(Obnorix.Commons.Models.Requests.BaseRequest req)
        {
            // The short name TeacherAndSubjectResponse resolves through the imported teacher
            // response namespace to the same type as the declared return.
            return this.InvokeServiceMethod<TeacherAndSubjectResponse>(req, () =>
            {
                return this.Channel.GetTeacherAndSubjectList(req);
            }, 1);
        }

        public Obnorix.Models.Responses.Persons.Teachers.AttendanceHistoryResponse GetAttendanceHistoryByTeacherId(Obnorix.Models.Requests.Persons.Teachers.CourseAttendHistoryRequest req)
        {
            return this.InvokeServiceMethod<AttendanceHistoryResponse>(req, () =>
            {
                return this.Channel.GetAttendanceHistoryByTeacherId(req);
            }, 1);
        }

        /// <summary>
        /// Takes the same CourseAttendHistoryRequest as the attendance history methods on either
        /// side, so one request object can be passed to each of them.
        /// </summary>
        public Obnorix.Models.Responses.Persons.Teachers.AttendanceHistoryExportResponse GetAttendanceHistoryExport(Obnorix.Models.Requests.Persons.Teachers.CourseAttendHistoryRequest req)
        {
            return this.InvokeServiceMethod<AttendanceHistoryExportResponse>(req, () =>
            {
                return this.Channel.GetAttendanceHistoryExport(req);
            }, 1);
        }

        /// <summary>
        /// Returns a general PaginateDataTableResponse rather than a teacher-specific response. It
        /// still accepts the same request type as GetAttendanceHistoryByTeacherId.
        /// </summary>
        public Commons.Models.Responses.PaginateDataTableResponse GetTeacherAttendanceHistoryByTeacherId(CourseAttendHistoryRequest req)
        {
            return this.InvokeServiceMethod<Commons.Models.Responses.PaginateDataTableResponse>(req, () =>
            {
                return this.Channel.GetTeacherAttendanceHistoryByTeacherId(req);
            }, 1);
        }

        public SimpleResponse<IList<Obnorix.Commons.Models.ComboBoxEntry>> GetTeacherListBySchoolId(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<IList<Obnorix.Commons.Models.ComboBoxEntry>>>(req, () =>
            {
                return this.Channel.GetTeacherListBySchoolId(req);
            }, 1);
        }

        public SimpleResponse<int> SaveTeacher(Obnorix.Models.Requests.Persons.Teachers.TeacherSaveReq req)
        {
            return this.InvokeServiceMethod<SimpleResponse<int>>(req, () =>
            {
                return this.Channel.SaveTeacher(req);
            }, 1);
        }

        //获取专业教师和教辅人员
        public Obnorix.Models.Responses.Persons.Teachers.TeacherAndSubjectResponse GetTeacherAndStaffDt(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            // Reuses TeacherAndSubjectResponse, the response type of GetTeacherAndSubjectList, but
            // takes an int request instead of a BaseRequest.
            return this.InvokeServiceMethod<TeacherAndSubjectResponse>(req, () =>
            {
                return this.Channel.GetTeacherAndStaffDt(req);
            }, 1);
        }

        public BaseResponse AddToStaffFile(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return this.Channel.AddToStaffFile(req);
            }, 1);
        }


        public BaseResponse UpdateDefaultMobilePhone(Obnorix.Models.Requests.Persons.Teachers.TeacherMobilephoneUpdateReq req)
        {
            // Unlike Update, this gives back only a BaseResponse, with no timestamp.
            return this.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return this.Channel.UpdateDefaultMobilePhone(req);
            },1);
        }
    }
}
