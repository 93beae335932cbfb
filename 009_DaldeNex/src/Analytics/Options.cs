/*
 * Collects per-message settings (timestamp, context, integrations and anonymous id) through fluent
 * setters that return the same instance, for WithOptions to copy onto an action.
 */
using System;
using DaldeNex.Analytics.Wire;

namespace DaldeNex.Analytics
{
    public class Options
    {
        /// <summary>
        /// Internal, so callers obtain instances through Analytic.CreateOptions; both collections
        /// start empty rather than null.
        /// </summary>
        internal Options()
        {
            Integrations = new WireDictionary();
            Context = new WireContext();
        }

        public DateTime? Timestamp { get; internal set; }

        public WireContext Context { get; private set; }

        public WireDictionary Integrations { get; }

        public string AnonymousId { get; private set; }

        public Options SetAnonymousId(string anonymousId)
        {
            AnonymousId = anonymousId;
            return this;
        }

        public Options SetTimestamp(DateTime? timestamp)
        {
            Timestamp = timestamp;
            return this;
        }

        public Options SetContext(WireContext context)
        {
            Context = context;
            return this;
        }

        /// <summary>
        /// An integration name can map to a bool switch or to a nested dictionary; both overloads
        /// add to the same Integrations dictionary.
        /// </summary>
        public Options SetIntegration(string integration, bool enabled)
        {
            Integrations.Add(integration, enabled);
            return this;
        }

        public Options SetIntegration(string integration, WireDictionary value)
        {
            Integrations.Add(integration, value);
            return this;
        }
    }
}
