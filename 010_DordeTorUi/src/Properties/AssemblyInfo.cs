using System.Windows;
using System.Windows.Markup;

// The default styles of the controls are in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

[assembly: XmlnsDefinition("http://schemas.planacademy.com/winfx/2021/xaml/presentation", "DordeTor.Ui")]
[assembly: XmlnsDefinition("http://schemas.planacademy.com/winfx/2021/xaml/presentation", "DordeTor.Ui.Converters")]
