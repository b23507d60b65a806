/*
 * Describes and computes teacher premiums for six premium options identified by number.
 * GetFactorPreview turns an option's JSON settings into readable Chinese text. GetPremiumAmount
 * sends options 1 to 4 to the CalBy methods, which read the same dictionary keys: percentage,
 * premium, basePremiumStuCount, basePremium and perStuPremium. Option 5 is a per-grade table that
 * CalByCustom evaluates, and option 6 is a list of course groups that only gets a description in
 * this class. Options 1 and 2 store percentages as whole numbers, which are divided by 100 before
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Obnorix.Commons.Models;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Obnorix.Commons.Utilities
{
    public class PremiumUtility
    {
        public static string GetFactorPreview(int premiumOptionId, string factorDicStr)
        {
            // Option ids outside 1 to 6 leave desc null, so the caller receives null rather than
            // text.
            string desc = null;

            if (premiumOptionId == 1)
            {
                //（在售价基础上）
                //提成比例 = 10%
                IDictionary<string, object> factorDic = JsonConvert.DeserializeObject<Dictionary<string, object>>(factorDicStr);
                // Options 1 to 4 deserialize the JSON into a string-to-object dictionary, and a
                // missing key throws KeyNotFoundException. The percentage is shown as stored, so
                // 10 prints as "提成比例 = 10 %".
                double percentage = Convert.ToDouble(factorDic["percentage"]);
                desc = String.Format("提成比例 = {0} %", percentage);
            }
            else if (premiumOptionId == 2)
            {
                //（在实付基础上）
                //提成比例 = 10%
                IDictionary<string, object> factorDic = JsonConvert.DeserializeObject<Dictionary<string, object>>(factorDicStr);
                double percentage = Convert.ToDouble(factorDic["percentage"]);
                desc = String.Format("提成比例 = {0} %", percentage);
            }
            else if (premiumOptionId == 3)
            {
                //（按上课节数计算）
                //每节单价 = 100元
                IDictionary<string, object> factorDic = JsonConvert.DeserializeObject<Dictionary<string, object>>(factorDicStr);
                double premium = Convert.ToDouble(factorDic["premium"]);
                desc = String.Format("每节单价 = {0} 元", premium);
            }
            else if (premiumOptionId == 4)
            {
                //（按学生人数计算）
                //起算保底人数 = 5人
                //起算保底工资 = 50元
                //超人头每人提成 = 10元
                IDictionary<string, object> factorDic = JsonConvert.DeserializeObject<Dictionary<string, object>>(factorDicStr);
                // The value goes through ToString and then Convert.ToInt32, so it must be integer
                // text; a stored 5.5 throws FormatException.
                int basePremiumStuCount = Convert.ToInt32(factorDic["basePremiumStuCount"].ToString());
                double basePremium = Convert.ToDouble(factorDic["basePremium"]);
                double perStuPremium = Convert.ToDouble(factorDic["perStuPremium"]);

                // A threshold of zero or less switches to a single line that shows only the
                // per-student amount.
                if (basePremiumStuCount > 0)
                {
                    desc = String.Format("起始人数 = {0} 人" + Environment.NewLine + "起算保底工资 = {1} 元" + Environment.NewLine + "超人头每人提成 = {2} 元",
                    basePremiumStuCount, basePremium, perStuPremium);
                }
                else
                {
                    desc = String.Format("每学员提成 = {0} 元", perStuPremium);
                }
            }
            else if (premiumOptionId == 5)
            {
                StringBuilder sb = new StringBuilder();

                TeacherCustomPremium premium = JsonConvert.DeserializeObject<TeacherCustomPremium>(factorDicStr);
                // Items are grouped into runs of equal GradeId: each new run writes the grade
                // name, and items within a run are joined by commas. isSingleLineCount alternates
                // the separator between runs so that two grades share a line. Even counts start a
                // new paragraph with a blank line, except at the very start, and odd counts add a
                // semicolon. For example, grade A {exact 5 → 50, at least 10 → 80} followed by
                // grade B {exact 5 → 60} gives "A5人时¥50,  不少于10人时¥80;  B5人时¥60".
                int lastGradeId = 0;
                int isSingleLineCount = 0;
                foreach (TeacherCustomPremiumItem item in premium.TeacherCustomPremiumList)
                {
                    if (lastGradeId != item.GradeId)
                    {
                        if (isSingleLineCount++ % 2 == 0)
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(Environment.NewLine + Environment.NewLine);
                            }
                        }
                        else
                        {
                            sb.Append(";  ");
                        }
                        sb.Append(item.GradeName);
                        lastGradeId = item.GradeId;
                    }
                    else
                    {
                        sb.Append(",  ");
                    }
                    // The G0 format prints the double at default precision, so 50 shows as ¥50 and
                    // 12.5 as ¥12.5.
                    sb.Append(item.Condition == TeacherCustomPremiumItem.CONDITION_EQUAL ? "" : "不少于").Append(item.StudentCount + "人时" +
                        string.Format("¥{0:G0}", item.PremiumAmount));
                }

                desc = sb.ToString();
            }
            else if (premiumOptionId == 6)
            {
                StringBuilder sb = new StringBuilder();

                CourseElementsPremium premium = JsonConvert.DeserializeObject<CourseElementsPremium>(factorDicStr);

                int isSingleLineCount = 0;

                // Each group ends with its own semicolon. A blank line follows the 1st, 3rd, 5th
                // and every later odd-numbered group, so the lines come out as g1, then g2 g3,
                // then g4 g5.
                foreach (CoursePremiumGroup group in premium.CoursePremiumGroupList)
                {
                    if (group.IsFixPremium)
                    {
                        sb.Append(group.Name + " 固定 金额:" + string.Format("¥{0:G0}", group.PremiumAmount) + ";");
                    }
                    else
                    {
                        // Ratio groups store PremiumAmount as a fraction, unlike options 1 and 2,
                        // so 0.5 prints as 50%.
                        sb.Append(group.Name + " 比例 提成百分比:" + group.PremiumAmount * 100 + "%;");
                    }

                    if (isSingleLineCount++ % 2 == 0)
                    {
                        sb.Append(Environment.NewLine + Environment.NewLine);
                    }
                }

                desc = sb.ToString();
            }

            return desc;
        }

        /// <summary>
        /// Only options 1 to 4 are computed; 5, 6 and unknown ids return 0. coursePrice is used
        /// only by option 1 and totalAmountOfStudent only by option 2, while courseStudentCount is
        /// used by options 1, 3 and 4.
        /// </summary>
        public static double GetPremiumAmount(int premiumOptionId, double coursePrice, int courseStudentCount, double totalAmountOfStudent, Dictionary<string, Object> factorDic)
        {
            double premiumAmount = 0;

            switch (premiumOptionId)
            {
                case 1:
                    premiumAmount = CalByPercentOfMktPrice(coursePrice, courseStudentCount, factorDic);
                    break;
                case 2:
                    premiumAmount = CalByPercentOfPayPrice(totalAmountOfStudent, factorDic);
                    break;
                case 3:
                    premiumAmount = CalByFixForCourse(courseStudentCount, factorDic);
                    break;
                case 4:
                    premiumAmount = CalByStuCount(courseStudentCount, factorDic);
                    break;
                default:
                    break;
            }

            return premiumAmount;
        }

        /// <summary>
            /// 按市场价（原价）百分比提成
        /// </summary>
        public static double CalByPercentOfMktPrice(double coursePrice, int numOfStudent, IDictionary<string, Object> factorDic)
        {
            // For example, price 200 with 3 students at percentage 10 gives 200 × 3 × 0.1 = 60.
            double percentage = Convert.ToDouble(factorDic["percentage"]) / 100;
            double premium = coursePrice * numOfStudent * percentage;
            return premium;
        }

        /// <summary>
        /// 按实付金额百分比提成
        /// </summary>
        public static double CalByPercentOfPayPrice(double totalAmountOfStudent, IDictionary<string, Object> factorDic)
        {
            double percentage = Convert.ToDouble(factorDic["percentage"]) / 100;
            // For example, 1500 paid in total at percentage 10 gives 150; the course price and
            // head count play no part.
            double premium = totalAmountOfStudent * percentage;
            return premium;
        }

        /// <summary>
        /// 按固定金额提成
        /// </summary>
        public static double CalByFixForCourse(int courseStudentCount, IDictionary<string, Object> factorDic)
        {
            double premium = 0;
            // A flat amount per course, paid once the student count is positive and not multiplied
            // by that count; a count of zero or less gives 0.
            if (courseStudentCount > 0)
            {
                premium = Convert.ToDouble(factorDic["premium"]);
            }
            return premium;
        }

        /// <summary>
        /// 按学生人数提成
        /// </summary>
        public static double CalByStuCount(int studentCount, IDictionary<string, Object> factorDic)
        {
            double premium = 0;

            int _numOfStudent = studentCount;
            int basePremiumStuCount = Convert.ToInt32(factorDic["basePremiumStuCount"].ToString());
            double basePremium = Convert.ToDouble(factorDic["basePremium"]);
            double perStuPremium = Convert.ToDouble(factorDic["perStuPremium"]);

            // Below the threshold the flat basePremium is paid; at or above it, each student
            // beyond the threshold adds perStuPremium. For example, with threshold 5, base 50 and
            // 10 per student: 3 students give 50, 5 give 50, and 8 give 50 + 3 × 10 = 80.
            if (_numOfStudent < basePremiumStuCount)
            {
                premium = basePremium;
            }
            else
            {
                premium = basePremium + (_numOfStudent - basePremiumStuCount) * perStuPremium;
            }

            return premium;
        }

        public static double CalByCustom(int gradeId, int studentCount, IList<TeacherCustomPremiumItem> customPremiumList)
        {
            // -1 is the no-match result and is returned as -1.0; a null list throws
            // NullReferenceException.
            int premiumAmount = -1;
            // Scanning from the end lets later rows win, so when rows are listed by rising
            // StudentCount the highest threshold reached applies. Rows of other grades are
            // skipped. For example, with grade rows {exact 5 → 50, at least 10 → 80}, 12 students
            // give 80, 5 give 50 and 7 give -1.
            for (var i = customPremiumList.Count - 1; i >= 0; i--)
            {
                TeacherCustomPremiumItem item = customPremiumList[i];
                if (item.GradeId != gradeId)
                {
                    continue;
                }

                if (studentCount == item.StudentCount || (studentCount >= item.StudentCount && item.Condition == TeacherCustomPremiumItem.CONDITION_GREATER_OR_EQUAL))
                {
                    return item.PremiumAmount;
                }
            }

            return premiumAmount;
        }

        /// <summary>
        /// Both percentage getters return the same fraction of the stored whole-number percentage,
        /// for example 10 gives 0.1; they differ only in name.
        /// </summary>
        public static double GetMarketPricePercentage(IDictionary<string, Object> factorDic)
        {
            return Convert.ToDouble(factorDic["percentage"]) / 100;
        }

        public static double GetPayPricePercentage(IDictionary<string, Object> factorDic) {
            return Convert.ToDouble(factorDic["percentage"]) / 100;
        }
    }
}
