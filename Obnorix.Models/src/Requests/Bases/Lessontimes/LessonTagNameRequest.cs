using System;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    /// <summary>
    /// 修改保存特殊时段请求
    /// </summary>
    public class LessonTagNameRequest : BaseRequest
    {
        #region Property
	
        ///<summary>
        /// 特殊时段ID
        /// UnMapped Property
        ///</summary>
        private int _lessonTagId;
		///<summary>
		/// 特殊时段ID
		///</summary>
		public int LessonTagId
		{
			// Ids are ints, so a tag with no id, or no neighbouring tag, reads as 0.
			get
			{
			    return _lessonTagId;
			}
			set
			{
			    _lessonTagId = value;
			}
		}
        
        ///<summary>
        /// 特殊时段名称 
        /// UnMapped Property
        ///</summary>
        private string _name;
		///<summary>
		/// 特殊时段名称 
		///</summary>
		public string Name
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
        
        ///<summary>
        /// 校区开始时间
        /// UnMapped Property
        ///</summary>
        private DateTime startDate;
		///<summary>
		/// 校区开始时间
		///</summary>
		public DateTime StartDate
		{
			get
			{
			    return startDate;
			}
			set
			{
			    startDate = value;
			}
		}
        
        ///<summary>
        /// 校区结束时间
        /// UnMapped Property
        ///</summary>
        private DateTime endDate;
		///<summary>
		/// 校区结束时间
		///</summary>
		public DateTime EndDate
		{
			get
			{
			    return endDate;
			}
			set
			{
			    endDate = value;
			}
		}
        
        ///<summary>
        /// 上一个特殊时段ID
        /// UnMapped Property
        ///</summary>
        private int upLessonTagId;
		///<summary>
		/// 上一个特殊时段ID
		///</summary>
		public int UpLessonTagId
		{
			// The Up* fields describe the tag just before the edited one and the Down* fields the
			// tag just after it. Each side carries its own id and date range.
			get
			{
			    return upLessonTagId;
			}
			set
			{
			    upLessonTagId = value;
			}
		}
        
        ///<summary>
        /// 校区上一个特殊时段开始时间
        /// UnMapped Property
        ///</summary>
        private DateTime upStartDate;
		///<summary>
		/// 校区上一个特殊时段开始时间
		///</summary>
		public DateTime UpStartDate
		{
			get
			{
			    return upStartDate;
			}
			set
			{
			    upStartDate = value;
			}
		}
        
        ///<summary>
        /// 校区上一个特殊时段结束时间
        /// UnMapped Property
        ///</summary>
        private DateTime upEndDate;
		///<summary>
		/// 校区上一个特殊时段结束时间
		///</summary>
		public DateTime UpEndDate
		{
			get
			{
			    return upEndDate;
			}
			set
			{
			    upEndDate = value;
			}
		}
        
        ///<summary>
        /// 下一个特殊时段ID
        /// UnMapped Property
        ///</summary>
        private int downLessonTagId;
		///<summary>
		/// 下一个特殊时段ID
		///</summary>
		public int DownLessonTagId
		{
			get
			{
			    return downLessonTagId;
			}
			set
			{
			    downLessonTagId = value;
			}
		}
        
        ///<summary>
        /// 校区下一个特殊时段开始时间
        /// UnMapped Property
        ///</summary>
        private DateTime downStartDate;
		///<summary>
		/// 校区下一个特殊时段开始时间
		///</summary>
		public DateTime DownStartDate
		{
			get
			{
			    return downStartDate;
			}
			set
			{
			    downStartDate = value;
			}
		}
        
        ///<summary>
        /// 校区下一个特殊时段结束时间
        /// UnMapped Property
        ///</summary>
        private DateTime downEndDate;
		///<summary>
		/// 校区下一个特殊时段结束时间
		///</summary>
		public DateTime DownEndDate
		{
			get
			{
			    return downEndDate;
			}
			set
			{
			    downEndDate = value;
			}
		}
        
        ///<summary>
        /// 上一个特殊时段是否修改
        /// UnMapped Property
        ///</summary>
        private bool isUpUpdate;
		///<summary>
		/// 上一个特殊时段是否修改
		///</summary>
		public bool IsUpUpdate
		{
			// IsUpUpdate and IsDownUpdate default to false, so a neighbouring tag's range counts
			// as changed only when its flag is set to true.
			get
			{
			    return isUpUpdate;
			}
			set
			{
			    isUpUpdate = value;
			}
		}
        
        ///<summary>
        /// 下一个特殊时段是否修改
        /// UnMapped Property
        ///</summary>
        private bool isDownUpdate;
		///<summary>
		/// 下一个特殊时段是否修改
		///</summary>
		public bool IsDownUpdate
		{
			get
			{
			    return isDownUpdate;
			}
			set
			{
			    isDownUpdate = value;
			}
		}
        
        ///<summary>
        /// 校区Id
        /// UnMapped Property
        ///</summary>
        private int schoolId;
		///<summary>
		/// 校区Id
		///</summary>
		public int SchoolId
		{
			get
			{
			    return schoolId;
			}
			set
			{
			    schoolId = value;
			}
		}
		/// <summary>
		/// OldStartDateTime and OldEndDateTime sit beside StartDate and EndDate, so one request
		/// carries the range from before the edit as well as the edited range.
		/// </summary>
		private DateTime oldStartDateTime;
        /// <summary>
        /// 修改的开始时间
        /// </summary>
        public DateTime OldStartDateTime
        {
            get { return oldStartDateTime; }
            set { oldStartDateTime = value; }
        }

        private DateTime oldEndDateTime;
        /// <summary>
        /// 修改的结束时间
        /// </summary>
        public DateTime OldEndDateTime
        {
            get { return oldEndDateTime; }
            set { oldEndDateTime = value; }
        }
        #endregion
    }
}
