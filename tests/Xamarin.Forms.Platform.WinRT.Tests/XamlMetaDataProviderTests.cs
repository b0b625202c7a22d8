/*
 * xUnit tests of how XamlMetaDataProvider describes the platform controls: lookups by full name
 * and by CLR type, base-type chains, activation, member reads and writes, and refusals. The
 * provider is created once per test-class instance, and xUnit builds a new instance for each test,
 * so no test can leave state in _provider for another. Several asserts use Assert.Same instead of
 * Equal, so each lookup must hand back one shared IXamlType object and not a fresh equal one.
 */
using System;
using System.Collections.Generic;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Xamarin.Forms.Platform.WinRT.Xamarin_Forms_Platform_WinRT_Phone_XamlTypeInfo;
using Xunit;

namespace Xamarin.Forms.Platform.WinRT.Tests
{
    public class XamlMetaDataProviderTests
    {
        readonly XamlMetaDataProvider _provider = new XamlMetaDataProvider();

        [Fact]
        public void LooksUpTypesByNameAndClrTypeWithTheirBaseTypes()
        {
            var byName = _provider.GetXamlType("Xamarin.Forms.Platform.WinRT.FormsButton");
            // Both a lookup by CLR type and a repeated lookup by name must return the very object
            // from the first name lookup.
            Assert.Same(byName, _provider.GetXamlType(typeof(FormsButton)));
            Assert.Same(byName, _provider.GetXamlType("Xamarin.Forms.Platform.WinRT.FormsButton"));
            Assert.True(byName.IsConstructible);
            Assert.Equal("Windows.UI.Xaml.Controls.Button", byName.BaseType.FullName);
            // The base type must be the same object that the Button CLR type returns, so chains
            // share entries with direct lookups.
            Assert.Same(byName.BaseType, _provider.GetXamlType(typeof(Button)));

            var fontWeight = _provider.GetXamlType(typeof(Windows.UI.Text.FontWeight));
            Assert.Equal("Windows.UI.Text.FontWeight", fontWeight.FullName);
            // Value types are described too: the chain runs FontWeight, then System.ValueType,
            // then the entry for object.
            Assert.Equal("System.ValueType", fontWeight.BaseType.FullName);
            Assert.Equal(typeof(object), fontWeight.BaseType.BaseType.UnderlyingType);
        }

        [Fact]
        public void AnswersNullForMissingOrUnknownTypes()
        {
            // The cast selects the string overload. Null, empty and unknown names, and an unknown
            // CLR type, must all give null rather than throw.
            Assert.Null(_provider.GetXamlType((string)null));
            Assert.Null(_provider.GetXamlType(""));
            Assert.Null(_provider.GetXamlType("Xamarin.Forms.Platform.WinRT.Unknown"));
            Assert.Null(_provider.GetXamlType(typeof(Uri)));
        }

        [Theory]
        [InlineData("Xamarin.Forms.Platform.WinRT.PhoneMergeControl", typeof(PhoneMergeControl))]
        [InlineData("Xamarin.Forms.Platform.WinRT.FormsButton", typeof(FormsButton))]
        [InlineData("Xamarin.Forms.Platform.WinRT.MasterDetailControl", typeof(MasterDetailControl))]
        [InlineData("Xamarin.Forms.Platform.WinRT.PageControl", typeof(PageControl))]
        [InlineData("Xamarin.Forms.Platform.WinRT.EntryCellTextBox", typeof(EntryCellTextBox))]
        [InlineData("Xamarin.Forms.Platform.WinRT.SearchBox", typeof(SearchBox))]
        public void ActivatesEachControl(string name, Type type)
        {
            // Checks only the runtime type of the activated object.
            Assert.IsType(type, _provider.GetXamlType(name).ActivateInstance());
        }

        /// <summary>
        /// Each row gives a control's short name, a member name, and a value that the member's type
        /// must accept.
        /// </summary>
        public static IEnumerable<object[]> WritableMembers => new[]
        {
            new object[] { "FormsButton", "BorderRadius", 8 },
            new object[] { "MasterDetailControl", "MasterContent", "master" },
            new object[] { "MasterDetailControl", "DetailContent", "detail" },
            new object[] { "MasterDetailControl", "IsMasterVisible", true },
            new object[] { "PageControl", "TitleBrush", new Brush() },
            new object[] { "PageControl", "ShowBackButton", true },
            new object[] { "PageControl", "IsBusy", true },
            new object[] { "PageControl", "ShowNavigationBar", true },
            new object[] { "PageControl", "BackButtonTitle", "Back" },
            new object[] { "SearchBox", "QueryText", "query" },
            new object[] { "SearchBox", "PlaceholderText", "Search" },
        };

        [Theory]
        [MemberData(nameof(WritableMembers))]
        public void SetsAndReadsEachWritableMember(string control, string memberName, object value)
        {
            var type = _provider.GetXamlType("Xamarin.Forms.Platform.WinRT." + control);
            var instance = type.ActivateInstance();
            var member = type.GetMember(memberName);

            Assert.Equal(memberName, member.Name);
            Assert.False(member.IsReadOnly);
            // For example, 8 is an Int32, which is the type of BorderRadius.
            Assert.True(member.Type.UnderlyingType.IsInstanceOfType(value));
            member.SetValue(instance, value);
            Assert.Equal(value, member.GetValue(instance));
            // Reading the property through reflection confirms that the value landed on the
            // instance's own CLR property.
            Assert.Equal(value, instance.GetType().GetProperty(memberName).GetValue(instance));
        }

        [Fact]
        public void ResolvesAMemberTypeByName()
        {
            var type = _provider.GetXamlType(typeof(FormsButton)).GetMember("BorderRadius").Type;
            // FullName is the short "Int32", yet it is the same object that typeof(int) returns.
            Assert.Equal("Int32", type.FullName);
            Assert.Same(_provider.GetXamlType(typeof(int)), type);
        }

        [Fact]
        public void PageControlContentSizeIsReadOnlyAndFollowsItsContent()
        {
            var type = _provider.GetXamlType(typeof(PageControl));
            var page = (PageControl)type.ActivateInstance();
            var height = type.GetMember("ContentHeight");
            var width = type.GetMember("ContentWidth");

            // With no Content, the size is 0. A string Content also gives 0 because it is not a
            // FrameworkElement.
            Assert.Equal(0.0, height.GetValue(page));
            page.Content = "text";
            Assert.Equal(0.0, width.GetValue(page));
            // A Button sized 120 by 40 then gives width 120 and height 40, so reads follow the
            // current Content.
            page.Content = new Button { Width = 120, Height = 40 };
            Assert.Equal(40.0, height.GetValue(page));
            Assert.Equal(120.0, width.GetValue(page));

            Assert.True(height.IsReadOnly);
            Assert.True(width.IsReadOnly);
            // Writing to either read-only size must throw InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => height.SetValue(page, 10.0));
            Assert.Throws<InvalidOperationException>(() => width.SetValue(page, 10.0));
        }

        [Fact]
        public void RejectsUnknownMembersAndTextForAControl()
        {
            var type = _provider.GetXamlType(typeof(SearchBox));
            Assert.Null(type.GetMember("Unknown"));
            // An unknown member gives null, but a control cannot be built from text, so
            // CreateFromString must throw ArgumentException.
            Assert.Throws<ArgumentException>(() => type.CreateFromString("text"));
        }
    }
}
