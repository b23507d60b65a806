 /*
  * Delete parameters naming a lesson id and a lesson tag id. Both default to 0, and nothing here
  * checks that either refers to an existing record.
  */
 namespace Obnorix.Models.Tables.Bases.Lessontimes
{
	/// <summary>
    /// 课时参数删除模型
    /// </summary>
	public class LessontimeDelete
	{
		private int _lessonId;
		private int _lessonTagId;

		/// <summary>
        /// 课节Id
        /// </summary>
		public int LessonId
		{
            get { return _lessonId; }
            set { _lessonId = value; }
		}

		/// <summary>
        /// 课节标签Id
        /// </summary>
		public int LessonTagId
		{
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
		}
	}
}
