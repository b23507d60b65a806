/*
 * Holds the list of TeacherCustomPremiumItem entries for premiums defined by amount. The list is
 * null until assigned.
 */
using System.Collections.Generic;

namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 按金额自定义的分组
    /// </summary>
    public class TeacherCustomPremium
    {
        public IList<TeacherCustomPremiumItem> TeacherCustomPremiumList
        {
            get { return teacherCustomPremiumList; }
            set { teacherCustomPremiumList = value; }
        }

        #region Member Variables
        private IList<TeacherCustomPremiumItem> teacherCustomPremiumList;
        #endregion
    }
}
