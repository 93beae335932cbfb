/*
 * Turns a Newtonsoft JToken into plain .NET values: primitives, object arrays or string-keyed
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.Utils
{
    public static class JsonExtensions
    {
        private class UnexpectedJTokenTypeException : Exception
        { 
            public UnexpectedJTokenTypeException(string message): base(message) { }
        }
        
        public static object ToObject(this JToken token)
        {
            switch (token)
            {
                case null:
                    return null;
                // A JValue gives its underlying primitive, so a JSON null gives null, as does a
                // null token.
                case JValue jValue:
                    return jValue.Value;
                case JArray jArray:
                    // The element values inside arrays and objects are converted by Json.NET
                    // itself, not by this switch.
                    return jArray.ToObject<object[]>();
                case JObject jObject:
                    return jObject.ToObject<IDictionary<string, object>>();
                // Any other token kind, such as a JProperty, throws.
                default:
                    throw new UnexpectedJTokenTypeException($"Unexpected token: {token}");
            }
        }
    }
}
