/*
 * Base for converters that list the exact types they handle. CanConvert matches only those types,
 * with no subclass or nullable match unless it is listed, so a subclass that passes no types
 * converts nothing unless it overrides CanConvert.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public abstract class JsonConverterBase : JsonConverter
    {
        private readonly Type[] types;

        public JsonConverterBase(params Type[] types)
        {
            this.types = types;
        }

        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return types?.Any(t => t == objectType) == true;
        }
    }
}
