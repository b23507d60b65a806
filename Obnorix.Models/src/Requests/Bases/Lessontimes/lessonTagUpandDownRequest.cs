/*
 * Request naming a lesson tag, a school and an end date through plain accessor properties. An
 * unset EndDate stays at DateTime.MinValue, and unset ids stay 0.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    public class lessonTagUpandDownRequest : BaseRequest
    {
        private int lessonTagId;

        public int LessonTagId
        {
            get { return lessonTagId; }
            set { lessonTagId = value; }
        }

        private int schoolId;

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        private DateTime endDate;

        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
    }
}
