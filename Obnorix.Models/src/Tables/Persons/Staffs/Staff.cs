/*
 * Table model for a staff member: number, name, optional birth date, entry date, school, sex,
 * phone, role names and linked customer ID. It also has two state constants, 1 for on the job and
 * 0 for on leave.
 */
using Obnorix.Commons.Models.Tables;
using System;

namespace Obnorix.Models.Tables.Persons.Staffs{
    public class Staff : BaseTableModel{

        /// <summary>
        /// These are const, so their values are compiled into the callers. Student, by contrast,
        /// uses static readonly for its state codes.
        /// </summary>
        public const int TEACHER_STATE_ONJOB = 1;

        public const int TEACHER_STATE_LEAVE = 0; 

        private String staffNum;

        private String name;

        /// <summary>
        /// Nullable, so a missing birth date is null. EntryDate is not nullable and defaults to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? birthDate;

        private DateTime entryDate;

        private int schoolId;

        private int _sex;

        private string phone;

        private string _staffRoleName;

        private int _customerId;

        public String StaffNum {
            get { return staffNum; }
            set { staffNum = value; }
        }

        public String Name {
            get { return name; }
            set { name = value; }
        }

        public DateTime? BirthDate {
            get { return birthDate; }
            set { birthDate = value; }
        }

        public DateTime EntryDate {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public int SchoolId {
            get { return schoolId; }
            set { schoolId = value; }
        }

        public int Sex {
          get { return _sex; }
          set { _sex = value; }
        }

        public string Phone {
          get { return phone; }
          set { phone = value; }
        }

        /// <summary>
        /// One string that holds the role names, read from _staffRoleName; how several names are
        /// joined is not set here.
        /// </summary>
        public string StaffRoleNames {
            get { return _staffRoleName; }
            set { _staffRoleName = value; }
        }

        public int CustomerId {
          get { return _customerId; }
          set { _customerId = value; }
        }

        public override string ToString(){
            // Id, State and UpdatedAt are not declared here and come from BaseTableModel.
            // EntryDate is printed under the label EntryDatetime.
            return base.ToString() + ", Id: " + Id + ", Name: " + Name + ", StaffNum: " + StaffNum + ", Phone: " + Phone + ", SchoolId: " + SchoolId + ", EntryDatetime: " + EntryDate + ", State: " + State + ", Update_at: " + UpdatedAt;
        }
    }
}
