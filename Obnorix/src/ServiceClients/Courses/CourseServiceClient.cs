/*
 * Client-side proxy for the course service: each public method wraps the same-named operation on
 * the base class's Channel in a lambda and hands it, with the request, to the inherited
 * InvokeServiceMethod, returning whatever that helper returns. The constructor must run first,
 * since it sets the inherited remoteAddr that calls are sent to. Methods cover course paging, the
 * add and update screens, purchase, trial booking, lesson removal, pricing, queries and course
 * issues. No method here reads or changes the request or the response itself.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Services.Interfaces.Courses;
using System;

namespace Obnorix.ServiceClients.Courses
{
    /// <summary>
    /// Implements ICourseService itself, so code holding the interface can be given this remote
    /// proxy; the generic argument types the inherited Channel.
    /// </summary>
    public class CourseServiceClient : ServiceClientBase<ICourseService>, ICourseService
    {
        /// <summary>
        /// Joined to ServiceClientConfig.EndPointBaseHost by plain string concatenation, so with a
        /// host value H the address is H followed by this path, and a trailing slash on H would
        /// give a double slash.
        /// </summary>
        private const string relativeAddress = "/Courses/CourseService.svc";

        /// <summary>
        /// Sets the endpoint once per instance; a change to EndPointBaseHost after construction
        /// does not reach a client that already exists.
        /// </summary>
        public CourseServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// Paging parameters travel inside CourseHomeRequest and are passed through untouched.
        /// </summary>
        public CourseHomeResponse GetByPage(CourseHomeRequest req)
        {
            return base.InvokeServiceMethod<CourseHomeResponse>(req, () =>
            {
                return base.Channel.GetByPage(req);
            });
        }

        /// <summary>
        /// The int inside the SimpleRequest is forwarded without any check here, so zero or
        /// negative values reach the service as given.
        /// </summary>
        public CourseInitAddLoadDataResponse GetInitAddLoadData(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<CourseInitAddLoadDataResponse>(req, () =>
            {
                return base.Channel.GetInitAddLoadData(req);
            });
        }

        /// <summary>
        /// Same int-in-SimpleRequest pattern as GetInitAddLoadData; the
        /// CourseUpdateShowBaseInfoResp comes back from the service unchanged.
        /// </summary>
        public CourseUpdateShowBaseInfoResp GetUpdateBaseInfo(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<CourseUpdateShowBaseInfoResp>(req, () =>
            {
                return base.Channel.GetUpdateBaseInfo(req);
            });

        }

        


        public CourseInitUpdateLoadDataResponse GetInitUpdateLoadData(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<CourseInitUpdateLoadDataResponse>(req, () =>
            {
                return base.Channel.GetInitUpdateLoadData(req);
            });
        }


        public CourseArrangeInitLoadDataResp GetCourseDetailsByCourseId(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<CourseArrangeInitLoadDataResp>(req, () =>
            {
                return base.Channel.GetCourseDetailsByCourseId(req);
            });
        }



        /// <summary>
        /// The service's int result is returned inside SimpleResponse without inspection.
        /// </summary>
        public SimpleResponse<int> Save(CourseAddSaveRequest req)
        {
            return base.InvokeServiceMethod<SimpleResponse<int>>(req, () =>
            {
                return base.Channel.Save(req);
            });
        }

        public CourseSchoolChangeResponse GetSchoolChangedData(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<CourseSchoolChangeResponse>(req, () =>
            {
                return base.Channel.GetSchoolChangedData(req);
            });
        }



        /// <summary>
        /// Sends the whole Course object; the DateTime in the reply is produced by the service, not
        /// by this client.
        /// </summary>
        public SimpleResponse<DateTime> Update (SimpleRequest<Course> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<DateTime>>(req, () =>
            {
                return base.Channel.Update(req);
            });
        }


        /// <summary>
        /// Shares StudentSpecifiedCourseDetailRequest with GetInitRemoveLessonLoadData, so one
        /// request object can feed both calls.
        /// </summary>
        public CourseBuyInitLoadDataResponse GetAvailableBuyCourseDetails(StudentSpecifiedCourseDetailRequest req)
        {
            return base.InvokeServiceMethod<CourseBuyInitLoadDataResponse>(req, () => 
            {
                return base.Channel.GetAvailableBuyCourseDetails(req);
            });
        }

        public CourseTrialInitLoadDataResp GetAllowTrialBookingCourseDetails(CourseTrialInitLoadDataReq req)
        {
            return base.InvokeServiceMethod<CourseTrialInitLoadDataResp>(req, () => 
            {
                return base.Channel.GetAllowTrialBookingCourseDetails(req);
            });
        }



        public CourseRemoveInitLoadDataResponse GetInitRemoveLessonLoadData(StudentSpecifiedCourseDetailRequest req)
        {
            return base.InvokeServiceMethod<CourseRemoveInitLoadDataResponse>(req, () =>
            {
                return base.Channel.GetInitRemoveLessonLoadData(req);
            });
        }


        /// <summary>
        /// The only method in this class that passes retryTimes, set to 1; every other call uses
        /// InvokeServiceMethod's default, so changing this argument affects only order submission.
        /// </summary>
        public SimpleResponse<long> SaveStudentCourseOrder(OrderCommitRequest req)
        {
            return base.InvokeServiceMethod<SimpleResponse<long>>(req, () =>
            {
                return base.Channel.SaveStudentCourseOrder(req);
            }, retryTimes:1);
        }






        /// <summary>
        /// Takes the BaseTableModel base type, so any table model derived from it can be sent.
        /// </summary>
        public BaseResponse Remove(SimpleRequest<BaseTableModel> req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return base.Channel.Remove(req);
            });


        }


        /// <summary>
        /// Uses RemoveLessonRequest, a different request type from the
        /// StudentSpecifiedCourseDetailRequest used by GetInitRemoveLessonLoadData.
        /// </summary>
        public BaseResponse CourseRevoke(RemoveLessonRequest req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return base.Channel.CourseRevoke(req);
            });
        }



        public GetTeacherAndMaterialListResp GetTeacherAndMaterialList(GetTeacherAndMaterialListReq req)
        {
            return base.InvokeServiceMethod<GetTeacherAndMaterialListResp>(req, () => 
            {
                return base.Channel.GetTeacherAndMaterialList(req);
            });
        }


        /// <summary>
        /// The price arrives as a double inside SimpleResponse; no rounding is applied here.
        /// </summary>
        public SimpleResponse<double> GetCoursePrice(GetCoursePriceRequest req)
        {
            return base.InvokeServiceMethod<SimpleResponse<double>>(req, () =>
            {
                return base.Channel.GetCoursePrice(req);
            });
        }



        public GetCourseQueryResp GetCourseQueryByReqId(CourseQueryRequest req)
        {
            return base.InvokeServiceMethod<GetCourseQueryResp>(req, () => 
            {
                return base.Channel.GetCourseQueryByReqId(req);
            });
        }


        /// <summary>
        /// Returns PaginateDataTableResponse, the same paged table type as
        /// GetStudentCourseDetailsByStudentId.
        /// </summary>
        public PaginateDataTableResponse GetTeacherCourseQueryByReqId(TeacherCourseQueryRequest req)
        {
            return base.InvokeServiceMethod<PaginateDataTableResponse>(req, () =>
            {
                return base.Channel.GetTeacherCourseQueryByReqId(req);
            });
        }

        public GetCourseAttendResponse GetCourseAttendanceDt(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<GetCourseAttendResponse>(req, () => 
            {
                return base.Channel.GetCourseAttendanceDt(req);
            });
        }

        /// <summary>
        /// BaseCourseReq is named through Models.Requests.Courses.Teachers, which resolves relative
        /// to the enclosing Obnorix namespace.
        /// </summary>
        public BaseCourseResp GetCourseAllMessage(Models.Requests.Courses.Teachers.BaseCourseReq req)
        {
            return base.InvokeServiceMethod<BaseCourseResp>(req, () => 
            {
                return base.Channel.GetCourseAllMessage(req);
            });
        }



        public PaginateDataTableResponse GetStudentCourseDetailsByStudentId(Models.Requests.Courses.Students.GetStudentCourseDetailReq req)
        {
            return base.InvokeServiceMethod<PaginateDataTableResponse>(req, () => 
            {
                return base.Channel.GetStudentCourseDetailsByStudentId(req);
            });
        }

        #region -------------------------课程备注相关--------------------------

        public BaseResponse SaveCourseIssue(Models.Requests.Courses.Teachers.SaveCourseIssueReq req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return base.Channel.SaveCourseIssue(req);
            });
        }


        /// <summary>
        /// The IList&lt;CourseIssue&gt; inside SimpleResponse is passed on exactly as received,
        /// whether empty or null.
        /// </summary>
        public SimpleResponse<IList<CourseIssue>> GetCourseIssueList(Models.Requests.Courses.Teachers.GetCourseIssueMenuListReq req)
        {
            return base.InvokeServiceMethod<SimpleResponse<IList<CourseIssue>>>(req, () => 
            {
                return base.Channel.GetCourseIssueList(req);
            });
        }



        /// <summary>
        /// The bool in the reply is the service's answer; this method adds no interpretation of it.
        /// </summary>
        public SimpleResponse<bool> DeleteCourseIssue(Models.Requests.Courses.Teachers.DeleteCourseIssueReq req)
        {
            return base.InvokeServiceMethod<SimpleResponse<bool>>(req, () => 
            {
                return base.Channel.DeleteCourseIssue(req);
            });
        }






        /// <summary>
        /// One remote call; its CourseIssueHomeResponse is returned unchanged.
        /// </summary>
        public CourseIssueHomeResponse UpdateAndSaveCourseIssue(CourseIssueUpdateAndSaveRequest req)
        {
            return base.InvokeServiceMethod<CourseIssueHomeResponse>(req, () =>
            {
                return base.Channel.UpdateAndSaveCourseIssue(req);
            });
        }


        public GetCourseListByCourseIssueIdResp GetCourseListByCourseIssueId(Models.Requests.Courses.Teachers.GetCourseListByCourseIssueIdReq req)
        {
            return base.InvokeServiceMethod<GetCourseListByCourseIssueIdResp>(req, () =>
            {
                return base.Channel.GetCourseListByCourseIssueId(req);
            });
        }
        public BaseResponse UpdatePrevCourseIssue(Models.Requests.Courses.Teachers.UpdatePrevCourseIssueReq req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () => 
            {
                return base.Channel.UpdatePrevCourseIssue(req);
            });
        }

        /// <summary>
        /// Keyed by the int in SimpleRequest&lt;int&gt;, like several other loaders in this class.
        /// </summary>
        public GetCourseRelatedDtByCourseIdResp GetCourseRelatedDtByCourseId(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<GetCourseRelatedDtByCourseIdResp>(req, () =>
            {
                return base.Channel.GetCourseRelatedDtByCourseId(req);
            });
        }

        #endregion
    }
}
