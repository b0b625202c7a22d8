/*
 * Declares a TextBox subclass that adds no members of its own.
 */
namespace Xamarin.Forms.Platform.WinRT
{
    public class EntryCellTextBox : Windows.UI.Xaml.Controls.TextBox
    {
    }
}
