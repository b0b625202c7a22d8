// Stand-in for the Windows Runtime XAML framework's element and control classes (Windows.UI.Xaml),
// which run only on Windows. It does no layout but this: an element is laid out at the size it asks for.

namespace Windows.UI.Xaml
{
    public class FrameworkElement
    {
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;
        public double ActualWidth => double.IsNaN(Width) ? 0 : Width;
        public double ActualHeight => double.IsNaN(Height) ? 0 : Height;
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class Control : FrameworkElement { }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    /// <summary>
    /// The real Button derives from ButtonBase, not straight from ContentControl.
    /// </summary>
    public class Button : ContentControl { }

    public class UserControl : Control { }

    public class TextBox : Control { }
}

namespace Windows.UI.Xaml.Media
{
    public class Brush { }
}

namespace Windows.UI.Text
{
    public struct FontWeight { }
}
