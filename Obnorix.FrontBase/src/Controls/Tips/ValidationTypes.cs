/*
 * Enums that configure an input check: how to validate, which comparison to apply, and which
 * control event starts the check.
 */
namespace Obnorix.Controls.Tips
{
    /// <summary>
    /// 验证方式
    /// </summary>
    public enum ValidType
    {
        Regex,
        ValueComparing,
        ControlComparing,
        Custom
    }

    /// <summary>
    /// 比较方式
    /// </summary>
    public enum ComparingType
    {
        Equal,
        LessThan,
        LessOrEqual,
        MoreThan,
        MoreOrEqual
    }

    /// <summary>
    /// 触发验证的事件
    /// </summary>
    public enum TriggerEventType
    {
        LostFocus,
        EditValueChanged
    }
}
