/*
 * Checks that MockNetworkImpl.AssertEmpty passes on a fresh mock and throws once a queued response
 * was never requested.
 */
using System;
using DordeTor.Foundation.Network;

namespace DordeTor.Foundation.Tests
{
    public class MocksTests
    {
        [Fact]
        public void MockNetworkReportsQueuedResponsesThatWereNeverRequested()
        {
            var network = new MockNetworkImpl();
            network.AssertEmpty();

            network.AddResponse(MockApiCall.GetAllComments, false, 200, "[]");

            Assert.Throws<Exception>(() => network.AssertEmpty());
        }
    }
}
