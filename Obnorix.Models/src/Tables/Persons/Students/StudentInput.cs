/*
 * Carries the editable details of one student for an update. It holds identity and campus, grade,
 * advisor, birth date, sex and the student's own mobile number. It also holds two contact slots,
 * each with a relation, name, phone, mobile flag and area code, plus a resource id. It is a plain
 * class, not a BaseTableModel, and sets nothing on its own, so every field a caller leaves out
 * keeps its default (0, false or null).
 */
using System;


namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 学生更新信息实体
    /// </summary>
    public class StudentInput
    {
        #region Property
        private int _studentId;
		/// <summary>
		/// 学生ID
		/// </summary>
		public int StudentId
		{
			get
			{
			    return _studentId;
			}
			set
			{
			    _studentId = value;
			}
		}
        
        private string _remark;
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get
			{
			    return _remark;
			}
			set
			{
			    _remark = value;
			}
		}
        
        private string _address;
		/// <summary>
		/// 家庭地址
		/// </summary>
		public string Address
		{
			get
			{
			    return _address;
			}
			set
			{
			    _address = value;
			}
		}
        
        private string _attendSchool;
		/// <summary>
		/// 就读学校(教师包)
		/// </summary>
		public string AttendSchool
		{
			get
			{
			    return _attendSchool;
			}
			set
			{
			    _attendSchool = value;
			}
		}
        
        /// <summary>
        /// MemberId, GradeId, Sex and CustomerId are plain ints with no codes defined here. An
        /// unset one reads as 0 and cannot be told apart from a real 0.
        /// </summary>
        private int _memberId;
		/// <summary>
		/// 学管师
		/// </summary>
		public int MemberId
		{
			get
			{
			    return _memberId;
			}
			set
			{
			    _memberId = value;
			}
		}
        
        private int _gradeId;
		/// <summary>
		/// 年级
		/// </summary>
		public int GradeId
		{
			get
			{
			    return _gradeId;
			}
			set
			{
			    _gradeId = value;
			}
		}
        
        /// <summary>
        /// Nullable, unlike the ints here, so null can mark a missing birthday instead of a default
        /// date.
        /// </summary>
        private Nullable<DateTime> _birthDate;
		/// <summary>
		/// 生日
		/// </summary>
		public Nullable<DateTime> BirthDate
		{
			get
			{
			    return _birthDate;
			}
			set
			{
			    _birthDate = value;
			}
		}
        
        private int _sex;
		/// <summary>
		/// 性别
		/// </summary>
		public int Sex
		{
			get
			{
			    return _sex;
			}
			set
			{
			    _sex = value;
			}
		}
        
        private int _schoolId;
		/// <summary>
		/// 校区ID
		/// </summary>
		public int SchoolId
		{
			get
			{
			    return _schoolId;
			}
			set
			{
			    _schoolId = value;
			}
		}
        
        private String _name;
		/// <summary>
		/// 学生姓名
		/// </summary>
		public String Name
		{
			get
			{
			    return _name;
			}
			set
			{
			    _name = value;
			}
		}
        
        /// <summary>
        /// Pinyin is stored beside Name and is not derived from it here, so the two can differ if
        /// only one of them is updated.
        /// </summary>
        private String _pinyin;
		/// <summary>
		/// 学生姓名拼音
		/// </summary>
		public String Pinyin
		{
			get
			{
			    return _pinyin;
			}
			set
			{
			    _pinyin = value;
			}
		}
        
        /// <summary>
        /// Held as a 64-bit number, so only the numeric value survives: no spaces, dashes, plus
        /// sign or leading zeros, and an unset number reads as 0. The contact phones, by contrast,
        /// are strings.
        /// </summary>
        private long _mobilePhone;
		/// <summary>
		/// 学生手机号
		/// </summary>
		public long MobilePhone
		{
			get
			{
			    return _mobilePhone;
			}
			set
			{
			    _mobilePhone = value;
			}
		}
        
        private String _relationOne;
		/// <summary>
		/// 联系人1关系
		/// </summary>
		public String RelationOne
		{
			get
			{
			    return _relationOne;
			}
			set
			{
			    _relationOne = value;
			}
		}
        
        private String _relationTwo;
		/// <summary>
		/// 联系人2关系
		/// </summary>
		public String RelationTwo
		{
			get
			{
			    return _relationTwo;
			}
			set
			{
			    _relationTwo = value;
			}
		}
        
        private String _relationOneName;
		/// <summary>
		/// 联系人1姓名
		/// </summary>
		public String RelationOneName
		{
			get
			{
			    return _relationOneName;
			}
			set
			{
			    _relationOneName = value;
			}
		}
        
        private String _relationTwoName;
		/// <summary>
		/// 联系人2姓名
		/// </summary>
		public String RelationTwoName
		{
			get
			{
			    return _relationTwoName;
			}
			set
			{
			    _relationTwoName = value;
			}
		}
        
        private String _phoneOne;
		/// <summary>
		/// 联系人1电话
		/// </summary>
		public String PhoneOne
		{
			get
			{
			    return _phoneOne;
			}
			set
			{
			    _phoneOne = value;
			}
		}
        
        private String _phoneTwo;
		/// <summary>
		/// 联系人2电话
		/// </summary>
		public String PhoneTwo
		{
			get
			{
			    return _phoneTwo;
			}
			set
			{
			    _phoneTwo = value;
			}
		}
        
        /// <summary>
        /// Each contact is spread over five parallel fields (relation, name, phone, mobile flag,
        /// zone code) with the suffixes One and Two. The flag defaults to false, and the zone code
        /// is documented as the landline area code.
        /// </summary>
        private bool _isMobileOne;
		/// <summary>
		/// 联系人1电话是否手机
		/// </summary>
		public bool IsMobileOne
		{
			get
			{
			    return _isMobileOne;
			}
			set
			{
			    _isMobileOne = value;
			}
		}
        
        private bool _isMobileTwo;
		/// <summary>
		/// 联系人2电话是否手机
		/// </summary>
		public bool IsMobileTwo
		{
			get
			{
			    return _isMobileTwo;
			}
			set
			{
			    _isMobileTwo = value;
			}
		}
        
        private String _zoneNumOne;
		/// <summary>
		/// 联系人1座机地区编码
		/// </summary>
		public String ZoneNumOne
		{
			get
			{
			    return _zoneNumOne;
			}
			set
			{
			    _zoneNumOne = value;
			}
		}
        
        private String _zoneNumTwo;
		/// <summary>
		/// 联系人2座机地区编码
		/// </summary>
		public String ZoneNumTwo
		{
			get
			{
			    return _zoneNumTwo;
			}
			set
			{
			    _zoneNumTwo = value;
			}
		}
        
        private int _customerId;
		/// <summary>
		/// 资源ID
		/// </summary>
		public int CustomerId
		{
			get
			{
			    return _customerId;
			}
			set
			{
			    _customerId = value;
			}
		}
		#endregion
    }
}
