// Stand-in for the school server's MonitorStudentService (/Persons/MonitorStudentService.svc): the
// attendance monitor's student and card sync, answered from the store's students.
using System;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Services.Interfaces.Persons;

namespace Obnorix.Server.Services.Persons
{
    public class MonitorStudentService : IMonitorStudentService
    {
        /// <summary>The students of the school req.Message: Id, StudentNum, Name, CardNum.</summary>
        public SimpleResponse<DataTable> GetStudentByAttendSchool(SimpleRequest<int> req)
        {
            DataTable table = StoreTables.Table("StudentTable", "Id", typeof(int), "StudentNum", typeof(string), "Name", typeof(string), "CardNum", typeof(string));
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (StudentRow student in store.Students.FindAll(s => s.SchoolId == req.Message))
                {
                    table.Rows.Add(student.Id, student.StudentNum, student.Name, student.CardNum);
                }
            }
            Console.WriteLine("wcf GetStudentByAttendSchool {0} → {1} students", req.Message, table.Rows.Count);
            return new SimpleResponse<DataTable> { Result = table };
        }

        /// <summary>Id and State (Student.STATE_*) of each listed student id that is a student of the school.</summary>
        public SimpleResponse<DataTable> GetStateByList(GetStudentStateByListReq req)
        {
            DataTable table = StoreTables.Table("StudentStateTable", "Id", typeof(int), "State", typeof(int));
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (string id in req.StudentList)
                {
                    StudentRow student = store.Students.Find(s => s.SchoolId == req.SchoolId && s.Id.ToString() == id);
                    if (student != null)
                    {
                        table.Rows.Add(student.Id, student.State);
                    }
                }
            }
            Console.WriteLine("wcf GetStateByList {0}: {1} of {2} known", req.SchoolId, table.Rows.Count, req.StudentList.Count);
            return new SimpleResponse<DataTable> { Result = table };
        }

        /// <summary>Saves each student's card number, found by Id.</summary>
        public BaseResponse BatchSaveStudentCardNum(SimpleRequest<IList<Student>> req)
        {
            Store store = Store.Current;
            lock (store.Sync)
            {
                foreach (Student card in req.Message)
                {
                    StudentRow student = store.Students.Find(s => s.Id == card.Id);
                    if (student != null)
                    {
                        student.CardNum = card.CardNum;
                    }
                }
            }
            Console.WriteLine("wcf BatchSaveStudentCardNum: {0} cards", req.Message.Count);
            return new BaseResponse();
        }
    }
}
