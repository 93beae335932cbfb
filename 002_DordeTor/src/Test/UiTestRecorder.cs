/*
 * Starts record or replay UI automation from command-line switches. Each call first stops any
 * running scenario. When /AutomationMode is present, it reads the scenario name and mode and, on
 * the first start only, initializes interop, creates the shared static TestPgf and registers the
 * interceptors. It then starts the named scenario on the test router. Later starts reuse the
 * interceptors chosen by the first mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation;
using DordeTor.Library.Network;
using DordeTor.Utils.Loggers;
using DordeTor.Foundation.Models;
using DordeTor.Utils;

namespace DordeTor.Test
{
    public class UiTestRecorder
    {
        public static TestGalbeVan
            TestPgf { get; private set; }

        public static void TryHandleCommandLine(IList<string> commandLineArgs, DordeTorRegistry registry)
        {
            // Stops any running scenario before deciding whether to start another; this does
            // nothing when no test has been set up yet.
            Shutdown();

            if (ShouldStartTest(commandLineArgs))
            {
                StartTest(commandLineArgs,
                    registry.Get<IGalbeVan>(),
                    registry.Get<Library.Network.INetworkDownloader>());
            }
        }

        private static bool ShouldStartTest(IList<string> commandLineArgs)
        {
            // Presence is checked ignoring case, but StartTest then reads the switch values with
            // exact, case-sensitive matches.
            return commandLineArgs.Contains("/AutomationMode", System.StringComparer.InvariantCultureIgnoreCase);
        }

        private static void StartTest(IList<string> commandLineArgs, IGalbeVan pgf, Library.Network.INetworkDownloader networkDownloader)
        {
            var scenarioName = "";
            var mode = Mode.Record;
            // The loop stops one short of the end because each switch reads its value from the
            // next argument, so a switch in the last position is ignored. For example,
            // ["/AutomationMode", "Replay", "/AutomationTestName", "Login"] gives mode Retrieve
            // and scenario Login.
            for (var i = 0; i < commandLineArgs.Count - 1; i++)
            {
                if (commandLineArgs[i] == "/AutomationTestName")
                {
                    scenarioName = commandLineArgs[i + 1];
                }
                else if (commandLineArgs[i] == "/AutomationMode")
                {
                    var modeArg = commandLineArgs[i + 1];
                    // Only the exact value Replay selects Retrieve; any other value records.
                    if (modeArg == "Replay")
                    {
                        mode = Mode.Retrieve;
                    }
                    else
                    {
                        mode = Mode.Record;
                    }
                }
            }

            StartTestWithMode(scenarioName, mode, pgf, networkDownloader);
        }

        private static void StartTestWithMode(string scenarioName, Mode mode, IGalbeVan pgf, Library.Network.INetworkDownloader networkDownloader)
        {
            if (TestPgf == null)
            {
                Logger.LogInfo("Starting a test for the first time");
                FirstTimeSetup(mode, pgf, networkDownloader);
            }

            TestPgf.WindowsTestRouter.StartScenario(scenarioName, mode);
        }

        private static void FirstTimeSetup(Mode mode, IGalbeVan pgf, Library.Network.INetworkDownloader networkDownloader)
        {
            // Reads the shared API client token on each call, so interop gets the current token
            // rather than the one present at setup.
            string authTokenProvider()
            {
                return Library.WireProtocol.GlobalApiClientSettings.Shared.Token;
            }

            var pathConfig = new Library.GalbeVanPathConfiguration();

            pgf.InitInterop(pathConfig, authTokenProvider);

            // TestPgf must be assigned before SetupTestInterceptors, which passes it to every
            // interceptor.
            TestPgf = new TestGalbeVan(new Ui.Automation.Utils.ClientResponseIO());
            SetupTestInterceptors(mode, networkDownloader);
        }

        private static void SetupTestInterceptors(Mode mode, Library.Network.INetworkDownloader networkDownloader)
        {
            if (mode == Mode.Record)
            {
                var sexyInterceptor =
                    new Ui.Automation.Utils.SexyTestRecordingInterceptor(TestPgf);

                // One interceptor instance is registered on both API clients, so both use the same
                // router.
                Library.WireProtocol.DordeTorApiClient.RegisterRequestInterceptor(sexyInterceptor);
                Library.WireProtocol.CapiApiClient.RequestHandler.RegisterRequestInterceptor(sexyInterceptor);

                networkDownloader.RegisterRequestInterceptor(new HttpClientTestRecordingInterceptor(TestPgf));
            }
            else
            {
                var sexyInterceptor = new SexyTestReplayInterceptor(TestPgf);
                Library.WireProtocol.DordeTorApiClient.RegisterRequestInterceptor(sexyInterceptor);
                Library.WireProtocol.CapiApiClient.RequestHandler.RegisterRequestInterceptor(sexyInterceptor);

                networkDownloader.RegisterRequestInterceptor(new HttpClientTestReplayInterceptor(TestPgf));
            }
        }

        public static void Shutdown()
        {
            TestPgf?.WindowsTestRouter.StopScenario();
        }
    }
}
