/*
 * Builds, fills and dispatches analytics wire messages through chained extension methods. WithBase
 * gives a message its type, user, a fresh MessageId and its owning Client. WithOptions copies
 * timestamp, context, integrations and anonymous id from an Options. Fire then hands the message
 * to that Client's Push, so Fire depends on Client having been set. Batches are built separately
 * with CreateBatch, filled with Add or AddRange, and stamped with Send before upload.
 */
using System;
using System.Collections.Generic;
using DaldeNex.Analytics;
using DaldeNex.Analytics.Wire;

namespace DaldeNex
{
    public static class Analytic
    {
        public static void Fire<T>(this T action) where T : WireBaseAction
        {
            var baseAction = (WireBaseAction) action;
            // Keeps a timestamp already set, for example by WithOptions; otherwise stamps the
            // current local time in the round-trip "o" format.
            baseAction.Timestamp = action.Timestamp ?? DateTime.Now.ToString("o");
            action.Client.Push(baseAction);
        }

        public static WireBaseAction CreateBaseAction()
        {
            return new WireBaseAction
            {
                MessageId = Guid.NewGuid().ToString()
            };
        }

        public static WireBatch CreateBatch()
        {
            // Batch starts as an empty list so Add and AddRange can append to it without a null
            // check.
            return new WireBatch
            {
                MessageId = Guid.NewGuid().ToString(),
                Batch = new List<WireBaseAction>()
            };
        }

        public static Options CreateOptions()
        {
            return new Options();
        }

        public static WireContext CreateContext()
        {
            // The context starts with one "library" entry whose value is a nested dictionary
            // holding the library name and Constants.Version.
            return new WireContext().AddKvp("library", CreateDictionary()
                .AddKvp("name", "DaldeNex")
                .AddKvp("version", Constants.Version));
        }

        public static WireDictionary CreateDictionary()
        {
            return new WireDictionary();
        }

        internal static T WithBase<T>(this T baseAction, Client client, string type, string userId) where T : WireBaseAction
        {
            baseAction.Type = type;
            baseAction.UserId = userId;
            // A new Guid is assigned on every call, so an action passed through WithBase again
            // gets a different MessageId.
            baseAction.MessageId = Guid.NewGuid().ToString();
            baseAction.Client = client;
            return baseAction;
        }

        public static T WithOptions<T>(this T baseAction, Options options) where T : WireBaseAction
        {
            var timestamp = options.Timestamp;
            string timestampText;
            // With no timestamp set the text stays null and the fallback below substitutes the
            // current local time, so Timestamp always ends up set here.
            if (!timestamp.HasValue)
            {
                timestampText = null;
            }
            else
            {
                timestampText = timestamp.GetValueOrDefault().ToString("o");
            }

            baseAction.Timestamp = timestampText ?? DateTime.Now.ToString("o");
            baseAction.Context = options.Context;
            baseAction.Integrations = options.Integrations;
            baseAction.AnonymousId = options.AnonymousId;
            return baseAction;
        }

        public static WireBatch AddRange<T>(this WireBatch batch, IEnumerable<T> actions) where T : WireBaseAction
        {
            batch.Batch.AddRange(actions);
            return batch;
        }

        public static WireBatch Add<T>(this WireBatch batch, T action) where T : WireBaseAction
        {
            batch.Batch.Add(action);
            return batch;
        }

        public static WireBatch Send(this WireBatch batch, DateTime? sentAt = null)
        {
            // SentAt is the moment of sending unless the caller supplies a time; NetworkUploader
            // calls this with no argument just before serializing.
            batch.SentAt = (sentAt ?? DateTime.Now).ToString("o");
            return batch;
        }

        public static WireContext AddKvp(this WireContext context, string key, object value)
        {
            context.Add(key, value);
            return context;
        }

        public static WireDictionary AddKvp(this WireDictionary dictionary, string key, object value)
        {
            dictionary.Add(key, value);
            return dictionary;
        }

        public static WireDictionary AddRange(this WireDictionary dictionary, IDictionary<string, object> values)
        {
            foreach (var keyValuePair in values)
                dictionary.Add(keyValuePair.Key, keyValuePair.Value);
            return dictionary;
        }
    }
}
