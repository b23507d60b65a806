namespace Obnorix.Events
{
    /// <summary>
    /// 提成人员列表编辑后事件
    /// </summary>
    public delegate void EditPremiumStaffListChanged(object sender);
}
