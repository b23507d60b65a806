// Stand-in for the school server: the DataTables its answers carry, built from the store's rows
// with the column names the client reads.
using System;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.Server.Services
{
    public static class StoreTables
    {
        /// <summary>Teachers of the given schools: Id, Name, SchoolId, Sex.</summary>
        public static DataTable Teachers(Store store, ICollection<int> schoolIds)
        {
            var table = Table("TeacherTable", "Id", typeof(int), "Name", typeof(string), "SchoolId", typeof(int), "Sex", typeof(int));
            foreach (TeacherRow teacher in store.Teachers)
            {
                if (schoolIds.Contains(teacher.SchoolId))
                {
                    table.Rows.Add(teacher.Id, teacher.Name, teacher.SchoolId, teacher.Sex);
                }
            }
            return table;
        }

        /// <summary>One row per teacher and subject of the given schools: TeacherId, SubjectId, SubjectName.</summary>
        public static DataTable TeacherSubjects(Store store, ICollection<int> schoolIds)
        {
            var table = Table("TeacherSubjectTable", "TeacherId", typeof(int), "SubjectId", typeof(int), "SubjectName", typeof(string));
            foreach (TeacherRow teacher in store.Teachers)
            {
                if (schoolIds.Contains(teacher.SchoolId))
                {
                    foreach (int subjectId in teacher.SubjectIds)
                    {
                        table.Rows.Add(teacher.Id, subjectId, store.Subjects.Find(s => s.Id == subjectId).Name);
                    }
                }
            }
            return table;
        }

        /// <summary>A named table (WCF refuses to send a DataTable without a name) of (column name, type) pairs.</summary>
        public static DataTable Table(string name, params object[] columns)
        {
            var table = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            return table;
        }
    }
}
