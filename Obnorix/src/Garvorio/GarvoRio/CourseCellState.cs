namespace Obnorix.Garvorio.GarvoRio
{
    /// <summary>
    /// 课程格子的状态：普通（已保存）、新增、修改
    /// </summary>
    enum CourseCellState
    {
        /// <summary>
        /// Values are 0, 1 and 2 in declaration order, so default is Normal.
        /// </summary>
        Normal,
        New,
        Modify
    }
}
