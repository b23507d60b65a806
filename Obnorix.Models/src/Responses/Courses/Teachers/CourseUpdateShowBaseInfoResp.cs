/*
 * Returns what is needed to show a course's base information for editing. It holds the Course
 * object, display names for school and grade, a member limit and a material cost. It also holds
 * the current course issue as both id and text, a DataTable of courses, a series number, and a
 * linked previous course as id and name. Fields are declared first and properties after, and every
 * property just reads or writes its field.
 */
#region Using Directives

using System.Data;

using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;

#endregion

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseUpdateShowBaseInfoResp : BaseResponse
    {
        private Course _course;

        private string _schoolName;

        private string _gradeName;

        private int _maxMemberCount;

        /// <summary>
        /// As a decimal, a cost such as 12.50 is kept exactly; it is 0 until set.
        /// </summary>
        private decimal _materialCost;

        /// <summary>
        /// The id and the text of the current issue are separate fields, and nothing here keeps
        /// them in step.
        /// </summary>
        private int _currentCourseIssueId;

        private string _currentCourseIssue;

        private DataTable _courseDt;

        private int _seriesNum;

        /// <summary>
        /// Likewise, RelatedPrevCourseId and RelatedPrevCourseName are set independently and stay 0
        /// and null when unset.
        /// </summary>
        private int _relatedPrevCourseId;

        private string _relatedPrevCourseName;

        public Course Course
        {
            get { return _course; }
            set { _course = value; }
        }

        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        public string GradeName
        {
            get { return _gradeName; }
            set { _gradeName = value; }
        }

        public int MaxMemberCount
        {
            get { return _maxMemberCount; }
            set { _maxMemberCount = value; }
        }

        public decimal MaterialCost
        {
            get { return _materialCost; }
            set { _materialCost = value; }
        }

        public int CurrentCourseIssueId
        {
            get { return _currentCourseIssueId; }
            set { _currentCourseIssueId = value; }
        }

        public string CurrentCourseIssue
        {
            get { return _currentCourseIssue; }
            set { _currentCourseIssue = value; }
        }

        public DataTable CourseDt
        {
            get { return _courseDt; }
            set { _courseDt = value; }
        }

        public int SeriesNum
        {
            get { return _seriesNum; }
            set { _seriesNum = value; }
        }

        public int RelatedPrevCourseId
        {
            get { return _relatedPrevCourseId; }
            set { _relatedPrevCourseId = value; }
        }

        public string RelatedPrevCourseName
        {
            get { return _relatedPrevCourseName; }
            set { _relatedPrevCourseName = value; }
        }
    }
}
