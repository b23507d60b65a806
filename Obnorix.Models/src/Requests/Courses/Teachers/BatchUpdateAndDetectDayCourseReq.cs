/*
 * Bundles the input for a batch course update: a school id, a new course date, a list of
 * CourseDetail rows and the id of the logged-in user, all as plain properties over fields on
 * BaseRequest.
 */
using System;
using System.Collections.Generic;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class BatchUpdateAndDetectDayCourseReq:BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private DateTime _newCourseDate;
        public DateTime NewCourseDate
        {
            get { return _newCourseDate; }
            set { _newCourseDate = value; }
        }
        /// <summary>
        /// The setter stores the list by reference with no copy, and the field is null until a
        /// caller assigns it.
        /// </summary>
        private IList<CourseDetail> _courseDetailList;
        public IList<CourseDetail> CourseDetailList
        {
            get { return _courseDetailList; }
            set { _courseDetailList = value; }
        }

        private int _loginUserId;

        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
       
    }
}
