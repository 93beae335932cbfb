/*
 * Declares the state of a partial IAnalytics implementation built on a DaldeNex client, and
 * excludes it from code coverage measurement.
 */
using System.Diagnostics.CodeAnalysis;

using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Loggers;
using DordeTor.Library;
using DordeTor.Utils.Analytics;
using Newtonsoft.Json.Linq;
using DaldeNex;

using Client = DaldeNex.Client;
using Configuration = DaldeNex.Configuration;
using Options = DaldeNex.Analytics.Options;

namespace DordeTor.Utils
{
    [ExcludeFromCodeCoverage]
    public partial class AmplitudeAnalytics : IAnalytics
    {
        private const string WriteKeyProd = "YOUR_PROD_WRITE_KEY";
        private const string WriteKeyTest = "YOUR_TEST_WRITE_KEY";
        /// <summary>
        /// Unlike the readonly dependencies below, the client is not readonly, so it can be
        /// assigned or replaced after construction.
        /// </summary>
        private Client client;
        private readonly DataModel dataModel;
        private readonly IMachineInfo machineInfo;
        /// <summary>
        /// This flag and identifyOnStart are mutable and both start false.
        /// </summary>
        private bool ready = false;
        private readonly BaseLogger logger;
        private readonly DordeTorEvents events;

        private PhotoAnalytics photoAnalytics;
        private GGRfiAnalytics rfiAnalytics;

        private bool identifyOnStart = false;

        /// <summary>
        /// The public setter lets callers replace the options object at any time.
        /// </summary>
        public Options AnalyticOptions { get; set; }
    }
}
