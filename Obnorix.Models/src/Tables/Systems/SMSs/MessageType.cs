namespace Obnorix.Models.Tables.Systems.SMSs
{
    /// <summary>
    /// These are const, so other assemblies compile the values in. Changing one requires rebuilding
    /// them.
    /// </summary>
    public class MessageType
    {
        /// <summary>
        /// 0 推送消息
        /// </summary>
        public const int TYPE_PUSHMESSAGE = 0;
        /// <summary>
        /// 1 短信
        /// </summary>
        public const int TYPE_SMS = 1;
    }
}
