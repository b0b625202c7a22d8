namespace Xamarin.Forms.Platform.WinRT
{
    /// <summary>
    /// This adds nothing to UserControl, but the provider still activates it by name.
    /// </summary>
    public class PhoneMergeControl : Windows.UI.Xaml.Controls.UserControl
    {
    }
}
