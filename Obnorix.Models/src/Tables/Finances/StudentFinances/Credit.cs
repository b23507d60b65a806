/*
 * Defines only the two int constants for a credit change type: add and reduce.
 */
using System;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 信用卡变化量统计表
    /// </summary>
    [Serializable]
    public class Credit
    {
        public const int TYPE_ADD = 1;
        public const int TYPE_REDUCE = 2;
    }
}
