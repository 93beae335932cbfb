using System;
using System.Windows.Markup;
using DordeTor.Localization;

namespace DordeTor.Ui
{
    /// <summary>
    /// A localized string by its resource key, for XAML: {ui:ResourceString Key} or
    /// &lt;ui:ResourceString&gt;Key&lt;/ui:ResourceString&gt;.
    /// </summary>
    [ContentProperty(nameof(Key))]
    [MarkupExtensionReturnType(typeof(string))]
    public class ResourceString : MarkupExtension
    {
        public ResourceString()
        {
        }

        public ResourceString(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) => Resources.ResourceManager.GetString(Key, Resources.Culture);
    }
}
