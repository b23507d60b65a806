namespace Obnorix.FrontBase.ViewModels
{
    /// <summary>
    /// 考勤消息类型
    /// </summary>
    public enum AttendMessageType
    {
        AttendCard,
        EXIT
    }

    /// <summary>
    /// 广播类型
    /// </summary>
    public enum BroadcastType
    {
    }
}
