 namespace Obnorix.Models.Tables.Systems.SMSs
 {
	/// <summary>
    /// 消息的接受方类型
    /// </summary>
	public class ReceiverType
    {
        /// <summary>
        /// Values used in ReceiverType fields; they differ from the 1/2 numbering in
        /// SimpleMsgTagetJson.
        /// </summary>
        public const int TYPE_STUDENT = 0; // 接收者类型：学生
        public const int TYPE_TEACHER = 1; // 接受者类型：老师
    }
}
