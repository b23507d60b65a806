/*
 * A DevExpress validation rule that passes a control's value only when that value, read as a
 * string, is not blank.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace Obnorix.Validations
{
    class CustomValidationRule : ValidationRule
    {
        public override bool Validate(Control control, object value)
        {
            // A non-string value throws an InvalidCastException here, while null casts without
            // error.
            string e = (string)value;
            bool success = false;
            if (ValidationHelper.Validate(e, ConditionOperator.IsNotBlank, null, null, null)) success = true;
            return success;
        }
    }
}
