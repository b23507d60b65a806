/*
 * Represents a teacher row on top of BaseTableModel: where and how the teacher is employed,
 * personal details, the schools the teacher is authorised for, and the subjects taught. The
 * subjects are held in two forms, a string and a list of ComboBoxEntry<int, int> pairs. ToString
 * gives a one-line summary of the scalar fields.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Tables;
using System;
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Persons.Teachers
{
    public class Teacher : BaseTableModel
    {
        /// <summary>
        /// This is static readonly rather than const, so it cannot be used as a case label or as a
        /// default parameter value.
        /// </summary>
        public static readonly int SYS_DEFAULT_TEACHER_ID = 1; //教师编号为1的代表系统自动

        private int _school_id;//校区id
        private string _num;//教师编号
        private string _name;//教师姓名
        private DateTime _entry_date;//进入学校的时间

        /// <summary>
        /// BirthDate is nullable while EntryDate is not, so an unknown entry date reads as
        /// DateTime.MinValue but an unknown birth date reads as null.
        /// </summary>
        private DateTime? _birthDate;//出生日期
        private int _sex;
        private string _phone;//联系电话
        private int _workType;//老师类型
        private int _teacherRoleId;//老师职位
        private IList<int> authoritySchoolList;//授权校区
        /// <summary>
        /// 授课科目\n编号之间用逗号分隔
        /// </summary>
        private string teacherSubject;//授课科目
        /// <summary>
        /// 年级编号 科目编号 数据对象
        /// </summary>
        private IList<ComboBoxEntry<int, int>> teacherSubjectList;

        public int SchoolId
        {
            get { return _school_id; }
            set { _school_id = value; }
        }

        public string Num
        {
            get { return _num; }
            set { _num = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DateTime EntryDate
        {
            get { return _entry_date; }
            set { _entry_date = value; }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public int WorkType
        {
            get { return _workType; }
            set { _workType = value; }
        }

        public int TeacherRoleId
        {
            get { return _teacherRoleId; }
            set { _teacherRoleId = value; }
        }

        public IList<int> AuthoritySchoolList
        {
            get { return authoritySchoolList; }
            set { authoritySchoolList = value; }
        }

        /// <summary>
        /// TeacherSubject and TeacherSubjectList are kept separately, so setting one does not
        /// update the other.
        /// </summary>
        public string TeacherSubject
        {
            get { return teacherSubject; }
            set { teacherSubject = value; }
        }

        public IList<ComboBoxEntry<int, int>> TeacherSubjectList
        {
            get { return teacherSubjectList; }
            set { teacherSubjectList = value; }
        }

        public override string ToString()
        {
            // Leaves out BirthDate, AuthoritySchoolList, TeacherSubject and TeacherSubjectList.
            // EntryDate is formatted with the current culture, and WorkType and TeacherRoleId
            // print as numbers.
            return base.ToString() + ",SchoolID:" + SchoolId + ",Num: " + Num + ", Name: "
                + Name + ", EntryDate: " + EntryDate + ",Sex: " + Sex + ",Phone: " + Phone
                + ",TypeId: " + WorkType.ToString() + ",TeacherRoleId: " + TeacherRoleId;
        }
    }
}
