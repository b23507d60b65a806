/*
 * Builds the options for a commission-calculation combo box: six ComboBoxEntry items with values 1
 * to 6 and Chinese labels.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;

namespace Obnorix.Statics
{
    public class PremiumStatic
    {
        public static IList<ComboBoxEntry> GetPremiumOptionList()
        {
            // Each call returns a new list with values in ascending order, so an option sits at
            // index value − 1; value 3, the fixed amount per lesson, is at index 2.
            IList<ComboBoxEntry> entities = new List<ComboBoxEntry>();
            ComboBoxEntry entity1 = new ComboBoxEntry();
            entity1.Value = 1;
            entity1.Display = "按课程标价每学员提成比例";
            entities.Add(entity1);
            ComboBoxEntry entity2 = new ComboBoxEntry();
            entity2.Value = 2;
            entity2.Display = "按实缴学费每学员提成比例";
            entities.Add(entity2);
            ComboBoxEntry entity3 = new ComboBoxEntry();
            entity3.Value = 3;
            entity3.Display = "按每节课程固定提成（元/节）";
            entities.Add(entity3);
            ComboBoxEntry entity4 = new ComboBoxEntry();
            entity4.Value = 4;
            entity4.Display = "按学员人数提成（元/人）";
            entities.Add(entity4);
            ComboBoxEntry entity5 = new ComboBoxEntry();
            entity5.Value = 5;
            entity5.Display = "自定义提成";
            entities.Add(entity5);
            ComboBoxEntry entity6 = new ComboBoxEntry();
            entity6.Value = 6;
            entity6.Display = "按课程元素计算提成（百分比/固定提成）";
            // Value 6, course-element commission, is last; a new option added after it keeps the
            // earlier indices unchanged.
            entities.Add(entity6);
            return entities;
        }
    }
}
