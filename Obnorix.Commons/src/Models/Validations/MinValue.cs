using System;
using System.ComponentModel.DataAnnotations;

namespace Obnorix.Commons.Models.Validations
{
    /// <summary>
    /// A field or property marked with it must hold a number of at least the given minimum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class MinValue : ValidationAttribute
    {
        private readonly int _min;

        public MinValue(int min)
        {
            _min = min;
        }

        public override bool IsValid(object value)
        {
            return value != null && Convert.ToInt64(value) >= _min;
        }
    }
}
