// Stand-in for the XAML type information that the XAML compiler generates for the
// Xamarin.Forms.Platform.WinRT assembly from its own XAML, which this project does not hold.
// It knows no types, so both lookups answer null.

namespace Xamarin.Forms.Platform.WinRT.Xamarin_Forms_Platform_WinRT_XamlTypeInfo
{
    public sealed class XamlMetaDataProvider : global::Windows.UI.Xaml.Markup.IXamlMetadataProvider
    {
        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type)
        {
            return null;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlType(string fullName)
        {
            return null;
        }
    }
}
