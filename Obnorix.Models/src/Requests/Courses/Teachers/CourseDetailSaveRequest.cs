/*
 * Wraps a list of CourseDetail rows as the payload of a SimpleRequest and adds a copy-week flag
 * plus start and end week dates. The properties only hold values, and nothing ties StartWeek to
 * EndWeek.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseDetailSaveRequest : SimpleRequest<IList<CourseDetail>>
    {
        private bool _isCopyWeekArrange;
        public bool IsCopyWeekArrrange
        {
            get { return _isCopyWeekArrange; }
            set { _isCopyWeekArrange = value; }
        }
        private DateTime _startWeek;
        public DateTime StartWeek
        {
            get { return _startWeek; }
            set { _startWeek = value; }
        }

        private DateTime _endWeek;
        public DateTime EndWeek
        {
            get { return _endWeek; }
            set { _endWeek = value; }
        }
    }

}
