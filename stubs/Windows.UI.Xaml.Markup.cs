// Stand-in for the XAML type-information interfaces of the Windows Runtime XAML framework
// (Windows.UI.Xaml.Markup), which runs only on Windows. It holds only the members that this
// project's code, its example and its tests call.

namespace Windows.UI.Xaml.Markup
{
    public interface IXamlType
    {
        string FullName { get; }
        System.Type UnderlyingType { get; }
        IXamlType BaseType { get; }
        bool IsConstructible { get; }
        IXamlMember GetMember(string name);
        object ActivateInstance();
        object CreateFromString(string input);
    }

    public interface IXamlMember
    {
        string Name { get; }
        IXamlType Type { get; }
        bool IsReadOnly { get; }
        object GetValue(object instance);
        void SetValue(object instance, object value);
    }

    public interface IXamlMetadataProvider
    {
        IXamlType GetXamlType(System.Type type);
        IXamlType GetXamlType(string fullName);
    }
}
