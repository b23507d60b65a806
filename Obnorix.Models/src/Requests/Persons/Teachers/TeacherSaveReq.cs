/*
 * Carries the fields for saving one teacher: name, school, optional birth date, entry date, sex,
 * work type, phone, state, and a list of grade and subject pairs.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherSaveReq:BaseRequest
    {
        //姓名
        private string _name;
        //校区id
        private int _schoolId;
        //出生年月
        private DateTime? _birthDate;
        //入职时间
        private DateTime entryDate;
        //性别
        private int _sex;
        //兼职、全职、实习老师等标记为工作类型
        private int _workType;
        //联系电话号码
        private string _phone;
        //状态
        private int _state;

        /// <summary>
        /// Each entry pairs two ints, matching the grade-and-subject comment on the property. The
        /// list starts null.
        /// </summary>
        private IList<ComboBoxEntry<int, int>> _gradeAndSubjectList;

        //姓名
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        //校区id
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        //出生年月
        public DateTime? BirthDate
        {
            // BirthDate is nullable, so a teacher can be saved without one. EntryDate is not
            // nullable and falls back to DateTime.MinValue when unset.
            get { return _birthDate; }
            set { _birthDate = value; }
        }
        //入职时间
        public DateTime EntryDate
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        //性别
        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        //兼职、全职、实习老师等标记为工作类型
        public int WorkType
        {
            get { return _workType; }
            set { _workType = value; }
        }
        //联系电话号码
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        //状态1离职2在职
        public int State
        {
            // Defaults to 0, which is neither of the two values named in the property comment, 1
            // and 2.
            get { return _state; }
            set { _state = value; }
        }
        //年级和科目集合
        public IList<ComboBoxEntry<int, int>> GradeAndSubjectList
        {
            get { return _gradeAndSubjectList; }
            set { _gradeAndSubjectList = value; }
        }
    }
}
