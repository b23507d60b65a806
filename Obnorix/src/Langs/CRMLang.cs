namespace Obnorix.Langs
{
    /// <summary>
    /// Message texts of the phone box (customer calls).
    /// </summary>
    public class CRMLang
    {
        public static readonly string TAPE_RECORD_ERR = "启动录音失败";
    }
}
