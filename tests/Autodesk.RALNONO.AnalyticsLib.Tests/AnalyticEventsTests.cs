/*
 * Checks that an RfiView event is named rfi.view and carries its id, plus its status, variant and
 * navigation-source enums as snake_case parameter strings.
 */
using Autodesk.RALNONO.AnalyticsLib;

namespace Autodesk.RALNONO.AnalyticsLib.Tests
{
    public class AnalyticEventsTests
    {
        [Fact]
        public void EventCarriesNameAndTheEnumsWireStrings()
        {
            IAnalyticsEvent view = new AnalyticEvents.RfiView("rfi-1", NavigationSource.IssueLog, RfiStatus.WaitingForAnswer, "user-2", RfiVariant.FullPage);

            Assert.Equal("rfi.view", view.Name);
            Assert.Equal("rfi-1", view.Parameters["rfi_id"]);
            Assert.Equal("waiting_for_answer", view.Parameters["status"]);
            Assert.Equal("full_page", view.Parameters["rfi_variant"]);
            // The NavigationSource argument is stored under the key origin.
            Assert.Equal("issue_log", view.Parameters["origin"]);
        }
    }
}
