/*
 * Gathers the fields sent when a student's details are updated: name, card number and phone
 * strings; grade, sex, member, advert and customer ids; an optional birth date; and a list of
 * PremiumStaff entries. Flags such as ChangeCardNum and IsRebindingToCurrUser travel with these
 * values, but nothing in the class ties a flag to its value.
 */
using System;
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class StudentDetailUpdateRequest: BaseRequest
    {
        private bool _isRebindingToCurrUser;
        public bool IsRebindingToCurrUser { get { return _isRebindingToCurrUser; } set { _isRebindingToCurrUser = value; } }

        private string _name;
        public string Name { get { return _name; } set { _name = value; } }

        private string _cardNum;
        public string CardNum { get { return _cardNum; } set { _cardNum = value; } }

        /// <summary>
        /// A plain int code. Person declares SEX_FEMALE 0, SEX_MALE 1 and SEX_UNKNOWN 2, but this
        /// property accepts any int.
        /// </summary>
        private int _sex;
        public int Sex { get { return _sex; } set { _sex = value; } }

        private int _gradeId;
        public int GradeId { get { return _gradeId; } set { _gradeId = value; } }

        private int _memberId;
        public int MemberId { get { return _memberId; } set { _memberId = value; } }

        private string _mobilephone;
        public string Mobilephone { get { return _mobilephone; } set { _mobilephone = value; } }

        private int _studentId;
        public int StudentId { get { return _studentId; } set { _studentId = value; } }

        private string _phoneRelat;
        public string PhoneRelat { get { return _phoneRelat; } set { _phoneRelat = value; } }

        private int _advertId;
        public int AdvertId { get { return _advertId; } set { _advertId =value; } }

        private string _attendSchool;
        public string AttendSchool { get { return _attendSchool; } set { _attendSchool = value; } }

        /// <summary>
        /// Nullable, unlike the other value fields, so a missing birth date can be told apart from
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _birthDate;
        public DateTime? BirthDate { get { return _birthDate; } set { _birthDate = value; } }

        private bool _changeCardNum;
        public bool ChangeCardNum { get { return _changeCardNum; } set { _changeCardNum = value; } }

        /// <summary>
        /// Null by default; a null list and an empty list are different inputs to whatever reads
        /// it.
        /// </summary>
        private List<PremiumStaff> _premiumStaffList;
        public List<PremiumStaff> PremiumStaffList { get { return _premiumStaffList; } set { _premiumStaffList = value; } }

        private int _customerId;
        public int CustomerId { get { return _customerId; } set { _customerId = value; } }
    }
}
