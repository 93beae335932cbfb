/*
 * Covers several Utils helpers: enum lookup by serialized name, hex colour parsing,
 * DialogViewModelBase's open state and button commands, InvokeAsync and VariableInterval, and
 * ReactiveUI change notification. The scheduler tests use a HistoricalScheduler, whose virtual
 * clock advances only when the test says so, so nothing waits in real time.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using ColorValue = DordeTor.Utils.Color.Color;

namespace DordeTor.Utils.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void EnumMembersAreFoundBySerializedName()
        {
            // The serialized name "issue" maps to Task, so lookup goes by the serialized name and
            // not by the member name.
            Assert.Equal(TaggableObjectType.Task, EnumMemberCache.GetEnumMemberByName(typeof(TaggableObjectType), "issue"));
            Assert.Equal("workflow_rfi", TaggableObjectType.WorkflowRfi.ToEnumMemberString());
            Assert.Equal(ZoomType.Out, "out".GetEnumMemberByNameOrDefault(ZoomType.In));
        }

        [Fact]
        public void UnknownOrWronglyCasedNamesGiveTheDefault()
        {
            // Lookup is case-sensitive: "Issue" gives null although "issue" matches.
            Assert.Null(EnumMemberCache.GetEnumMemberByName(typeof(TaggableObjectType), "Issue"));
            // When the name is not found, TryGetEnumMemberByName returns false and sets the out
            // value to the default it was given.
            Assert.False(EnumMemberCache.TryGetEnumMemberByName("nothing", out TaggableObjectType type, TaggableObjectType.User));
            Assert.Equal(TaggableObjectType.User, type);
            // A null name gives the default instead of throwing.
            Assert.Equal(ZoomType.In, EnumMemberCache.GetEnumMemberByNameOrDefault<ZoomType>(null, ZoomType.In));
        }

        [Fact]
        public void ColorsParseFromShortAndLongHex()
        {
            // Three hex digits each double, so F80 becomes FF 88 00: R=255, G=136, B=0, with alpha
            // 255 since none is given.
            var color = ColorValue.FromHex("#F80");
            Assert.Equal((255, 255, 136, 0), (color.A, color.R, color.G, color.B));
            // Eight digits read as AARRGGBB: alpha 0x80, then 0x10, 0x20 and 0x30.
            var translucent = ColorValue.FromHex("80102030");
            Assert.Equal((0x80, 0x10, 0x20, 0x30), (translucent.A, translucent.R, translucent.G, translucent.B));
            // Five digits fit neither the short nor the long form and throw FormatException.
            Assert.Throws<FormatException>(() => ColorValue.FromHex("12345"));
        }

        [Fact]
        public void ADialogIsOpenFromItsStartAndAnyButtonCommandClosesItWithItsResult()
        {
            var dialog = new DialogViewModelBase("caption");
            Assert.True(dialog.IsOpen);
            DialogResult? closedWith = null;
            // CloseCommand emits the result that a button closed the dialog with.
            dialog.CloseCommand.Subscribe(x => closedWith = x);

            dialog.SecondaryCommand.Execute().Subscribe();

            Assert.Equal(DialogResult.Secondary, closedWith);
            Assert.Equal(DialogResult.Secondary, dialog.Result);
            Assert.False(dialog.IsOpen);

            var submitted = 0;
            var replaced = new DialogViewModelBase("caption");
            // A replaced PrimaryCommand still closes the dialog with Primary after its own action
            // runs once.
            replaced.PrimaryCommand = ReactiveCommandEx.Create(() => submitted++);
            replaced.PrimaryCommand.Execute().Subscribe();
            Assert.Equal((1, DialogResult.Primary, false), (submitted, replaced.Result, replaced.IsOpen));
        }

        [Fact]
        public void ButtonsKeepTheDialogOpenWhenTheirFlagIsOffAndEscapeNeedsPermission()
        {
            var dialog = new DialogViewModelBase("caption") { PrimaryAutomaticallyClosesDialog = false };
            dialog.PrimaryCommand = ReactiveCommandEx.Create(() => { });

            // With PrimaryAutomaticallyClosesDialog false the primary button leaves the dialog
            // open, and escape does nothing while CanEscapeDialog is false.
            dialog.PrimaryCommand.Execute().Subscribe();
            dialog.EscapeCommand.Execute().Subscribe();
            Assert.True(dialog.IsOpen);

            dialog.CanEscapeDialog = true;
            dialog.EscapeCommand.Execute().Subscribe();
            Assert.False(dialog.IsOpen);
            Assert.Equal(DialogResult.Escaped, dialog.Result);
        }

        [Fact]
        public void InvokeAsyncFaultsItsTaskWhenTheActionFaults()
        {
            var scheduler = new HistoricalScheduler();
            // The failing task returned by the action is passed on, so the returned task faults
            // with the same exception type.
            var task = scheduler.InvokeAsync(() => Task.FromException(new InvalidOperationException()));

            // Start runs everything queued on the virtual scheduler.
            scheduler.Start();

            Assert.IsType<InvalidOperationException>(task.Exception?.InnerException);
        }

        [Fact]
        public void VariableIntervalTicksOnceEachInterval()
        {
            var scheduler = new HistoricalScheduler();
            var ticks = 0;
            using var subscription = new VariableInterval((_, _) => TimeSpan.FromSeconds(10), scheduler).Subscribe(_ => ticks++);

            // Thirty virtual seconds at a fixed interval of 10 seconds give ticks at 10, 20 and
            // 30.
            scheduler.AdvanceBy(TimeSpan.FromSeconds(30));

            Assert.Equal(3, ticks);
        }

        [Fact]
        public void ReactivePropertiesNotifyWhenAnyValueSubscribers()
        {
            var dialog = new DialogViewModelBase("caption");
            var titles = new List<string>();
            dialog.WhenAnyValue(x => x.Title).Subscribe(titles.Add);

            dialog.Title = "First";
            dialog.Title = "First";
            dialog.Title = "Second";

            // The leading null is the value WhenAnyValue emits on subscribe; setting "First" twice
            // gives one notification, since an unchanged value raises none.
            Assert.Equal(new[] { null, "First", "Second" }, titles);
        }
    }
}
