/*
 * Declares a Button subclass with one plain integer BorderRadius property.
 */
namespace Xamarin.Forms.Platform.WinRT
{
    public class FormsButton : Windows.UI.Xaml.Controls.Button
    {
        public int BorderRadius { get; set; }
    }
}
