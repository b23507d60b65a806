/*
 * Carries the result of loading one school's details: a School record plus six counts of related
 * items (rooms, subjects, course types, grades, lessons, prices), together with the BaseResponse
 * members. Each property only reads or writes its backing field. Nothing here computes or checks
 * the counts, so they stay at 0 until the code filling the response sets them.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Bases.Schools;

namespace Obnorix.Models.Responses.Bases.Schools
{
    public class SchoolDetailResponse : BaseResponse
    {
        /// <summary>
        /// Null until set, so a reader of School must handle null when the response was built
        /// without a record.
        /// </summary>
        private School _school;
        private int _roomCount;
        private int _subjectCount;
        private int _courseTypeCount;
        private int _gradeCount;
        private int _lessonCount;
        private int _priceCount;

        public School School
        {
            get { return _school; }
            set { _school = value; }
        }

        public int RoomCount
        {
            get { return _roomCount; }
            set { _roomCount = value; }
        }

        public int SubjectCount
        {
            get { return _subjectCount; }
            set { _subjectCount = value; }
        }
        public int CourseTypeCount
        {
            get { return _courseTypeCount; }
            set { _courseTypeCount = value; }
        }

        public int GradeCount
        {
            get { return _gradeCount; }
            set { _gradeCount = value; }
        }

        public int LessonCount
        {
            get { return _lessonCount; }
            set { _lessonCount = value; }
        }

        public int PriceCount
        {
            get { return _priceCount; }
            set { _priceCount = value; }
        }
    }
}
