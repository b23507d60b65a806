namespace Obnorix.Helpers
{
    /// <summary>
    /// 删除完成事件
    /// </summary>
    public delegate void RemoveCompletedEventHandler(bool isSuccess);
}
