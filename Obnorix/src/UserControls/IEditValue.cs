namespace Obnorix.UserControls
{
    /// <summary>
    /// A control that shows a cell value (see CustomRepositoryItem).
    /// </summary>
    public interface IEditValue
    {
        object EditValue { set; }
    }
}
