namespace Xamarin.Forms.Platform.WinRT
{
    public class SearchBox : Windows.UI.Xaml.Controls.Control
    {
        /// <summary>
        /// Both are null until set.
        /// </summary>
        public string QueryText { get; set; }

        public string PlaceholderText { get; set; }
    }
}
