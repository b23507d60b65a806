/*
 * Returns a list of ComboBoxEntry items named SchoolComboList on top of BaseResponse; it is null
 * until assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Bases.Rooms
{
	public class RoomAddResponse : BaseResponse
	{
		private IList<ComboBoxEntry> _schoolComboList;

		public IList<ComboBoxEntry> SchoolComboList
		{
			get
			{
				return _schoolComboList;
			}
			set
			{
				_schoolComboList = value;
			}
		}
	}
}
