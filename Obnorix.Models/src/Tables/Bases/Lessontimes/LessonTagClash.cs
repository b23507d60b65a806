/*
 * Describes a lesson tag conflict row: the old and new tag names and ids, the old and new lesson
 * ids, a lesson name, a condition string, and a list of lesson choices as ComboBoxEntry items.
 * Every property is a plain get/set over the field with the matching lowerCamel name. Nothing
 * cross-checks the old values against the new ones.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Tables.Bases.Lessontimes
{
	public class LessonTagClash
	{
		
		private string oldLessonTag;
		
		private string lesson;
		
		private string newLessonTag;
		
		private string condition;
		
		/// <summary>
		/// Stored by reference and null until assigned, so a caller must create the list before
		/// adding entries.
		/// </summary>
		private IList<ComboBoxEntry> lessonComList;
		
		private int newLessonTagId;
		
		private int oldLessonTagId;
		
		private int newlessonId;
		
		private int oldlessonId;
		
		public string OldLessonTag
		{
			get
			{
				return oldLessonTag;
			}
			set
			{
				oldLessonTag = value;
			}
		}
		
		public string Lesson
		{
			get
			{
				return lesson;
			}
			set
			{
				lesson = value;
			}
		}
		
		public string NewLessonTag
		{
			get
			{
				return newLessonTag;
			}
			set
			{
				newLessonTag = value;
			}
		}
		
		public string Condition
		{
			get
			{
				return condition;
			}
			set
			{
				condition = value;
			}
		}
		
		public IList<ComboBoxEntry> LessonComList
		{
			get
			{
				return lessonComList;
			}
			set
			{
				lessonComList = value;
			}
		}
		
		public int NewLessonTagId
		{
			get
			{
				return newLessonTagId;
			}
			set
			{
				newLessonTagId = value;
			}
		}
		
		public int OldLessonTagId
		{
			get
			{
				return oldLessonTagId;
			}
			set
			{
				oldLessonTagId = value;
			}
		}
		
		public int NewLessonId
		{
			get
			{
				return newlessonId;
			}
			set
			{
				newlessonId = value;
			}
		}
		
		public int OldLessonId
		{
			get
			{
				return oldlessonId;
			}
			set
			{
				oldlessonId = value;
			}
		}
	}
}
