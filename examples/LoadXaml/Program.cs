// Plays the XAML framework's part: loads a XAML file, asking XamlMetaDataProvider for each type and member.
using System;
using System.Globalization;
using System.Xml.Linq;
using Xamarin.Forms.Platform.WinRT.Xamarin_Forms_Platform_WinRT_Phone_XamlTypeInfo;

// XamlMetaDataProvider is created once and reused for every element and attribute in the file.
var provider = new XamlMetaDataProvider();
// Descendants visits every element, the root included, as one flat list. A nested element gets its
// own instance and is never attached to its parent.
foreach (var element in XDocument.Load(args[0]).Descendants())
{
    // For example, an element FormsButton in namespace "using:Xamarin.Forms.Platform.WinRT" is
    // looked up as "Xamarin.Forms.Platform.WinRT.FormsButton".
    var name = element.Name.NamespaceName.Replace("using:", "") + "." + element.Name.LocalName;
    var type = provider.GetXamlType(name);
    if (type == null)
    {
        Console.WriteLine($"unknown type {name}");
        continue;
    }
    var instance = type.ActivateInstance();
    Console.WriteLine($"{type.FullName} : {type.BaseType.FullName}");
    foreach (var attribute in element.Attributes())
    {
        if (attribute.IsNamespaceDeclaration)
        {
            continue;
        }
        var member = type.GetMember(attribute.Name.LocalName);
        if (member == null)
        {
            Console.WriteLine($"  unknown member {attribute.Name.LocalName}");
            continue;
        }
        try
        {
            // Attribute text is converted with the invariant culture, so "8" becomes Int32 8 for
            // BorderRadius. If Convert.ChangeType cannot reach a type such as Brush, it throws,
            // the error is printed below and the next attribute is still tried.
            member.SetValue(instance, Convert.ChangeType(attribute.Value, member.Type.UnderlyingType, CultureInfo.InvariantCulture));
            Console.WriteLine($"  {member.Name} = {member.GetValue(instance)}");
        }
        catch (Exception e)
        {
            Console.WriteLine($"  {member.Name}: {e.GetType().Name}: {e.Message}");
        }
    }
}
