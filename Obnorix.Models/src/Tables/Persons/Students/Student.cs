/*
 * Table model for a student as returned to callers. It holds number, name, sex, optional birth
 * date, grade, membership class, phone, card number, pinyin, attended and source schools, default
 * phone relation, advert ID, remark, and the name of the staff member who added the student.
 * Constants give student states 1 to 4, a default age of 13, and range codes for grade-promotion
 * history and for membership upgrades. The range groups reuse the same small numbers (0 is "all"
 * in both), so a code has meaning only within its own group.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Persons.Students{
    /// <summary>
    /// 返回的学员信息
    /// </summary>
     public class Student : BaseTableModel{
        
         //学员状态
         public static readonly int STATE_READING = 1;
         /// <summary>
         /// Together with STATE_READING these run 1 to 4 with no gaps. They are static readonly
         /// rather than const, so they cannot serve as switch case labels.
         /// </summary>
         public static readonly int STATE_GRADUATE = 2;
         public static readonly int STATE_TRIAL = 3;
         public static readonly int STATE_STAY = 4;

         //学员默认年龄
         public static readonly int DEFAULT_AGE = 13;

         //班级升级历史记录范围：全部
         public static readonly int GRADEMODULATION_RANGE_ALL = 0;
         //班级升级历史记录范围：在读
         public static readonly int GRADEMODULATION_RANGE_READING = 1;

         //会员升级方式:全部(幼儿、小学、初中、高中、毕业生、普通学员)
         public static readonly int MEMBERRISE_RANGE_ALL = 0;
         //会员升级方式:在读(幼儿、小学、初中、高中)
         public static readonly int MEMBERRISE_RANGE_READING = 1;
         //会员升级方式:毕业生
         public static readonly int MEMBERRISE_RANGE_GRADUATE = 2;
         //会员升级方式:试听生
         public static readonly int MEMBERRISE_RANGE_TRIAL = 3;



        /// <summary>
        /// Only a name, not a link to a Staff record, so it does not follow later changes to that
        /// staff member.
        /// </summary>
        private string staffName;                       
        private string _studentNum;                     


        private string _name;                           
        private int _sex;                               
        /// <summary>
        /// Nullable, so null means no birth date is recorded. DEFAULT_AGE is a separate constant,
        /// and this class never applies it.
        /// </summary>
        private DateTime? _birthDate;                    
        private int _gradeId;                           
        private string _gradeName;                      
        /// <summary>
        /// MemberId and MemberName are separate fields, and this class does not keep them in step.
        /// </summary>
        private int _memberId;                          
        private string _memberName;                     
        /// <summary>
        /// Kept as text. InstallPhoneRequest carries a phone number as a long, so convert when
        /// passing a number between them.
        /// </summary>
        private string _mobilePhone;                    
        private string _cardNum;                        
        /// <summary>
        /// Stored as given; nothing here derives it from Name.
        /// </summary>
        private string _pinyin;                         
        private string _attendSchool;                   
        private string _sourceSchool;                   
        private string defaultPhoneRelat;               
        private int advertId;                           
        private string remark;                          

        /// <summary>
        /// 添加员工
        /// </summary>
        public string StaffName {
          get { return staffName; }
          set { staffName = value; }
        }

        public string StudentNum {
          get { return _studentNum; }
          set { _studentNum = value; }
        }
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        public int Sex {
            get { return _sex; }
            set { _sex = value; }
        }
        public DateTime? BirthDate {
            get { return _birthDate; }
            set { _birthDate = value; }
        }
        public int GradeId {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        public string GradeName {
            get { return _gradeName; }
            set { _gradeName = value; }
        }
        public int MemberId {
            get { return _memberId; }
            set { _memberId = value; }
        }
        public string MemberName {
            get { return _memberName; }
            set { _memberName = value; }
        }
        public string MobilePhone {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }
        public string CardNum {
            get { return _cardNum; }
            set { _cardNum = value; }
        }
        public string Pinyin {
            get { return _pinyin; }
            set { _pinyin = value; }
        }
        public string AttendSchool {
            get { return _attendSchool; }
            set { _attendSchool = value; }
        }
        public string SourceSchool {
            get { return _sourceSchool; }
            set { _sourceSchool = value; }
        }

        public string DefaultPhoneRelat {
            get { return defaultPhoneRelat; }
            set { defaultPhoneRelat = value; }
        }

        public int AdvertId {
            get { return advertId; }
            set { advertId = value; }
        }

        public string Remark {
            get { return remark; }
            set { remark = value; }
        }

         /// <summary>
         /// Built from the base text plus StudentNum, Name and UpdatedAt. UpdatedAt is inherited
         /// from BaseTableModel.
         /// </summary>
         public override string ToString() {
             return base.ToString() + ",StudentNum: " + StudentNum + ",Name: " + Name + ", UpdatedAt: " + UpdatedAt;
         }
    }

}
