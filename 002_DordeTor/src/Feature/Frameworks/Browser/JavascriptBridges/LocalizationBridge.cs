/*
 * Returns a localized resource string to page script with every underscore removed, e.g. "Sa_ve"
 * becomes "Save".
 */
using System;
using System.Text;
using DordeTor.Localization;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class LocalizationBridge
    {
        public string GetString(string keyName)
        {
            return Resources.ResourceManager.GetString(keyName).Replace("_", "");
        }
    }
}
