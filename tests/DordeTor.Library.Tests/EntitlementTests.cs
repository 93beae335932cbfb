/*
 * Checks the subscription and entitlement rules on User and the push queue's per-project check. A
 * trial stays valid through its expiry day, a sheet count over an enabled limit or a disabled
 * limit blocks use, and the push queue refuses when no user is logged in or the trial has expired.
 * Every User here is built over the test class's one DataModel, and the push queue test reads that
 * model's LoggedInUser through an IApplication proxy.
 */
using System;
using DordeTor.FoundationHelpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// The entitlement rules the project list and the push queue gate on.
    /// </summary>
    public class EntitlementTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so each test gets a fresh
        /// DataModel and a LoggedInUser set in one test does not carry into another.
        /// </summary>
        private readonly DataModel dataModel = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => null), null);

        /// <summary>
        /// Each user gets a new Guid as Uid, so two users built in one test never share an id.
        /// </summary>
        private User User(PaymentType paymentType, DateTime? expireDate) =>
            new User(dataModel) { Uid = Guid.NewGuid().ToString(), PaymentType = paymentType, ExpireDate = expireDate };

        [Fact]
        public void ATrialHoldsThroughItsExpiryDayAndOnlyTrialsExpire()
        {
            // Expiry compares whole dates: today's date still holds and yesterday's does not, a
            // trial with no date is invalid, and a Web payment stays valid with a year-old date.
            Assert.True(User(PaymentType.Trial, DateTime.UtcNow.Date).IsSubscriptionValid);
            Assert.False(User(PaymentType.Trial, DateTime.UtcNow.Date.AddDays(-1)).IsSubscriptionValid);
            Assert.False(User(PaymentType.Trial, null).IsSubscriptionValid);
            Assert.True(User(PaymentType.Web, DateTime.UtcNow.AddYears(-1)).IsSubscriptionValid);
        }

        [Fact]
        public void ASheetCountOverTheLimitOrADisabledEntitlementStopsTheUser()
        {
            var user = User(PaymentType.Web, null);
            user.SheetCount = 11;
            // With a limit of 10, eleven sheets is over the limit while ten still passes;
            // disabling the same entitlement object, reached through SheetLimitEntitlement, then
            // blocks use by itself.
            user.Entitlements.Add(new SheetLimitEntitlement { SheetLimit = 10, Enabled = true });
            Assert.False(user.IsUserAbleToUseDordeTor);

            user.SheetCount = 10;
            Assert.True(user.IsUserAbleToUseDordeTor);

            user.SheetLimitEntitlement.Enabled = false;
            Assert.False(user.IsUserAbleToUseDordeTor);
        }

        [Fact]
        public void ThePushQueueRefusesAnExpiredTrialAndNoLoggedInUser()
        {
            // The factory reaches the DataModel through the Lazy IApplication proxy, so each later
            // LoggedInUser assignment is seen by the next call; before any user is set, the check
            // fails.
            var pushQueue = new PushQueueInterfaceFactory(new Lazy<IApplication>(() => Answers.For<IApplication>(("DataModel", dataModel))));

            Assert.False(pushQueue.AreEntitlementsValidForProject("p1"));
            dataModel.LoggedInUser = User(PaymentType.Trial, DateTime.UtcNow.AddDays(-2));
            Assert.False(pushQueue.AreEntitlementsValidForProject("p1"));
            dataModel.LoggedInUser = User(PaymentType.Trial, DateTime.UtcNow.AddDays(2));
            Assert.True(pushQueue.AreEntitlementsValidForProject("p1"));
        }
    }
}
