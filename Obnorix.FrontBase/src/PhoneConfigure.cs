namespace Obnorix
{
    /// <summary>
    /// 电话盒设置 (AppBaseLocator.PhoneConfigure): channels found on the phone box, where call
    /// recordings are saved and the size (GB) above which the user is told to clear them.
    /// </summary>
    public class PhoneConfigure
    {
        public int ChannelCount { get; set; }

        public string TapeSavePath { get; set; }

        public int FilesMaxSize { get; set; }
    }
}
