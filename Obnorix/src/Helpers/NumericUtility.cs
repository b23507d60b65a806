using System;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 数值类型判断
    /// </summary>
    public static class NumericUtility
    {
        /// <summary>
        /// Whether values of the type are numbers (integer, floating point or decimal).
        /// </summary>
        public static bool IsNumericType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
