/*
 * Collects analytics values keyed by enum member name while a benchmark started in the constructor
 * runs. Disposing stops the benchmark and hands the filled dictionary to the send callback, so
 * instances fit a using block.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.Loggers;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    public class PerformanceAnalytic : Dictionary<string, object>, IDisposable
    {
        public Action<PerformanceAnalytic> Send { get; set; }
        IDisposable                        Benchmarker { get; }

        public PerformanceAnalytic(Func<TimeSpan, string> messageProvider, Action<PerformanceAnalytic> sendAnalytics)
        {
            Send        = sendAnalytics;
            Benchmarker = DordeTorLogger.Benchmark(this, AnalyticsKey.DurationMilliseconds, messageProvider);
        }

        public void Add(AnalyticsKey key, object obj)
        {
            Add(EnumMemberCache.GetEnumMemberName(key), obj);
        }

        public void AddToValue(AnalyticsKey key, int more)
        {
            string keyName = EnumMemberCache.GetEnumMemberName(key);
            if (ContainsKey(keyName))
            {
                // The stored value must be a boxed int, or the cast throws; e.g. 3 followed by
                // AddToValue(key, 2) stores 5.
                this[keyName] = (int)this[keyName] + more;
                return;
            }

            this[keyName] = more;
        }

        public void Dispose()
        {
            Benchmarker.Dispose();
            Send(this);
        }
    }
}
