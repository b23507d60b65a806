/*
 * Declares the handler signature for a DevExpress editor button press, receiving its
 * ButtonPressedEventArgs.
 */
using DevExpress.XtraEditors.Controls;

namespace Obnorix.Events
{
    public delegate void TextBoxButtonClick(object sender, ButtonPressedEventArgs e);
}
