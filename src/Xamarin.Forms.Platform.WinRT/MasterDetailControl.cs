/*
 * Declares a Control that holds master and detail content as plain objects, plus a
 * master-visibility flag.
 */
namespace Xamarin.Forms.Platform.WinRT
{
    public class MasterDetailControl : Windows.UI.Xaml.Controls.Control
    {
        public object MasterContent { get; set; }

        public object DetailContent { get; set; }

        public bool IsMasterVisible { get; set; }
    }
}
