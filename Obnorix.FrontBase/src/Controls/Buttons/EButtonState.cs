namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// Button states; the numeric values are not used as image indexes, GetImageIndex maps each
    /// state to a strip frame.
    /// </summary>
    public enum EButtonState
    {
        Normal = 1,
        MouseOver,
        MouseDown,
        Disable,
        Focus
    }

    /// <summary>
    /// Number of equal-width frames laid side by side in the background strip; the value is the
    /// divisor used to get one frame's width.
    /// </summary>
    public enum BackBitmapType
    {
        TwoImages = 2,
        ThreeImages,
        ThourImages,
        /// <summary>
        /// One image, shown as it is.
        /// </summary>
        Fixed = 1,
        /// <summary>
        /// Styles named by the main client's designers (week buttons, dialog save button).
        /// </summary>
        Dock = 5,
        Dialog_Both = 6
    }
}
