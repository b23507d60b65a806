namespace Obnorix.Garvorio.GarvoRio
{
    /// <summary>
    /// 课节类型
    /// </summary>
    enum EnumLessonType
    {
        Course = 1
    }
}
