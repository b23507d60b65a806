/*
 * Copies a list into a new List.
 */
using System.Collections.Generic;

namespace Obnorix.Commons.Utilities
{
    public class CollectionUtility
    {
        /// <summary>
        /// 克隆列表
        /// </summary>
        public static List<T> Clone<T>(IList<T> list) {
            // Null in gives null out. Otherwise the result is a new List with the same items in
            // the same order, so later adds or removes on either list leave the other untouched,
            // while reference-type items stay shared.
            if (list == null) {
                return null;
            }

            List<T> newList = new List<T>();

            foreach (T item in list) {
                newList.Add(item);
            }

            return newList;
        }
    }
}
