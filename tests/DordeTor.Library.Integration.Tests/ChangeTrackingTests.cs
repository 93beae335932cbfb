/*
 * Tests change tracking on ProjectSummary. The Summary helper builds a summary and collects every
 * PropertyValueChanged event it raises. One test changes Name through a ChangeTrackingTransaction
 * and rolls it back; the other sets Name while tracking is off, then again with the same value.
 */
using System.Collections.Generic;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Integration.Tests
{
    /// <summary>Tracked objects' setters are woven by SexyProxy.Fody and reach TrackedObjectInterceptor.</summary>
    public class ChangeTrackingTests
    {
        private static (ProjectSummary Summary, List<PropertyValueChangedEventArgs> Raised) Summary()
        {
            var summary = new ProjectSummary(null, null, null, null) { Name = "Tower A" };
            var raised = new List<PropertyValueChangedEventArgs>();
            // Subscribed after the initializer sets Name, so that first value raises nothing the
            // tests see.
            summary.PropertyValueChanged += (_, e) => raised.Add(e);
            return (summary, raised);
        }

        [Fact]
        public void PropertySetInATransactionIsRecordedAndRaisedThroughTheProxy()
        {
            var (summary, raised) = Summary();
            var transaction = new ChangeTrackingTransaction(summary);

            transaction.Set(summary, x => x.Name, "Tower B");

            // One Set gives exactly one Update change, holding the old and new Name.
            var change = Assert.Single(transaction.ChangeSet.Changes);
            Assert.Equal((ChangeType.Update, nameof(ProjectSummary.Name), "Tower A", "Tower B"),
                (change.ChangeType, change.Property.Name, change.OldValue, change.NewValue));
            Assert.Equal("Tower B", summary.Name);
            var notified = Assert.Single(raised);
            Assert.Equal((nameof(ProjectSummary.Name), "Tower A", "Tower B"), (notified.Property.Name, notified.OldValue, notified.NewValue));

            // Rollback puts the recorded old value back on the object.
            transaction.Rollback();
            Assert.Equal("Tower A", summary.Name);
        }

        [Fact]
        public void SetterRaisesNothingWhileTrackingIsDisabledOrTheValueIsUnchanged()
        {
            var (summary, raised) = Summary();

            using (summary.DisableTracking())
                summary.Name = "Tower B";
            // This is the value already held, so no event is expected even with tracking on.
            summary.Name = "Tower B";

            Assert.Equal("Tower B", summary.Name);
            Assert.DoesNotContain(raised, x => x.Property.Name == nameof(ProjectSummary.Name));
            // Disposing the result of DisableTracking turns tracking back on.
            Assert.True(summary.IsTrackingEnabled);
        }
    }
}
