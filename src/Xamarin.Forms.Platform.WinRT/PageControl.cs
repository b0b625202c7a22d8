/*
 * Declares a ContentControl with plain page-chrome settings and two read-only sizes that are
 * worked out from its Content on each read.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Xamarin.Forms.Platform.WinRT
{
    public class PageControl : Windows.UI.Xaml.Controls.ContentControl
    {
        public Brush TitleBrush { get; set; }

        public bool ShowBackButton { get; set; }

        public bool IsBusy { get; set; }

        public bool ShowNavigationBar { get; set; }

        public string BackButtonTitle { get; set; }

        // The size at which the Content is laid out.
        public double ContentHeight => Content is FrameworkElement element ? element.ActualHeight : 0;

        /// <summary>
        /// As with ContentHeight, a Content that is not a FrameworkElement, such as null or a
        /// string, gives 0. A FrameworkElement gives its ActualWidth.
        /// </summary>
        public double ContentWidth => Content is FrameworkElement element ? element.ActualWidth : 0;
    }
}
