/*
 * Extends Student with an extension update time, an advert name and a list of school ids, and
 * overrides ToString.
 */
using System;
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Persons.Students
{
    /**
     * 学生详情
     **/
    public class StudentDetail : Student
    {
        private DateTime _extendUpdatedAt;
        public DateTime ExtendUpdatedAt { get { return _extendUpdatedAt; } set { _extendUpdatedAt = value; } }

        private String advertName;
        public String AdvertName { get { return advertName; } set { advertName = value; } }

        private IList<int> _schoolIdList;
        public IList<int> SchoolIdList { get { return _schoolIdList; } set { _schoolIdList = value; } }

        /// <summary>
        /// Calls Student.ToString and adds StudentNum, Name, AdvertId and UpdatedAt, which all come
        /// from the base type; none of the three members declared here is printed.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ",StudentNum: " + StudentNum + ",Name: " + Name + ",Advert:" + AdvertId
                + ", UpdatedAt: " + UpdatedAt;
        }
    }
}
