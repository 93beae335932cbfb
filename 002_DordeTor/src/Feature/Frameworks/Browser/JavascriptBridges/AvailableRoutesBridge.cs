/*
 * Lets page script look up a route by key name in a dictionary that the hosting browser control
 * fills as it adds handlers.
 */
using System.Collections.Generic;
using DordeTor.Utils.Extensions;


namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class AvailableRoutesBridge
    {
        public Dictionary<string, string> AvailableRoutes { get; } = new Dictionary<string, string>();

        public string GetRoute(string keyName)
        {
            return this.AvailableRoutes.Get(keyName);
        }
    }
}
