/*
 * Customer group model with the four built-in group ids, plus an id, name, fixed flag and priority
 * for each group.
 */
using System;
 namespace Obnorix.Models.Tables.Systems.Customers
 {
	/// <summary>
    /// 基础客户群组模型
    /// </summary>
	public class CustomerGroup 
	{
	    #region 默认群组Id
        /// <summary>
        /// These ids are static readonly rather than const, so they cannot be used as switch case
        /// labels or attribute arguments.
        /// </summary>
        public static readonly int GROUP_ID_STUDENT = 1;//学生
        public static readonly int GROUP_ID_TEACHER_AND_STAFF = 2;//老师与职员
        public static readonly int GROUP_ID_PARENT = 3;//家长
        public static readonly int GROUP_ID_INTENTION_STUDENT = 4;//意向学生

	    #endregion

		private int _id;
		private String _name;
		private Boolean _isFixed;
		private int _priority;

		public int Id
		{
		    get { return _id; }
		    set { _id = value; }
		}

		public String Name
		{
		    get { return _name; }
		    set { _name = value; }
		}

		public bool IsFixed
		{
		    get { return _isFixed; }
		    set { _isFixed = value; }
		}

		public int Priority
		{
		    get { return _priority; }
		    set { _priority = value; }
		}
	}
}
