/*
 * Checks that collections derived from an ObservableCollection (filtered, ordered, projected,
 * distinct by key) follow their source through adds, removes, item changes and repeated items. It
 * also checks that ObservableCollectionEx folds a batch of changes into one notification, that
 * CircularBuffer keeps only its capacity, and that ObservableStack can keep its items distinct.
 * Each test builds its own collections, so no state is shared between tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils.Tests
{
    public class CollectionTests
    {
        [Fact]
        public void DerivedCollectionsFollowTheirSource()
        {
            var source = new ObservableCollection<int> { 5, 2, 8 };
            var evens = source.DeriveFilter(x => x % 2 == 0);
            var ordered = source.DeriveOrder();
            var doubled = source.DeriveProjection(x => x * 2);

            source.Add(4);
            source.Remove(8);

            // The filtered result is sorted before comparing, so the test does not depend on the
            // order in which the filter keeps items.
            Assert.Equal(new[] { 2, 4 }, evens.OrderBy(x => x));
            Assert.Equal(new[] { 2, 4, 5 }, ordered);
            // The projection keeps source order: the source 5, 2, 8 becomes 5, 2, 8, 4 and then 5,
            // 2, 4, which doubles to 10, 4, 8.
            Assert.Equal(new[] { 10, 4, 8 }, doubled);
        }

        [Fact]
        public void ProjectionDropsEveryCopyOfARepeatedItem()
        {
            var source = new ObservableCollection<string> { "a", "a" };
            var upper = source.DeriveProjection(x => x.ToUpper());

            // Each Remove takes out one copy of "a", so the projection is expected to follow each
            // copy and be empty only after both removals.
            source.Remove("a");
            source.Remove("a");

            Assert.Empty(upper);
        }

        [Fact]
        public void FilterStopsWatchingARepeatedItemOnceItIsRemoved()
        {
            var source = new ObservableCollection<string> { "a", "a" };
            var changed = new Subject<Unit>();
            // The second argument gives each item a change signal, and StartWith makes it fire
            // once straight away; firing it after both copies are gone must not bring "a" back.
            var filtered = source.DeriveFilter(x => true, _ => changed.StartWith(Unit.Default));

            source.Remove("a");
            source.Remove("a");
            changed.OnNext(Unit.Default);

            Assert.Empty(filtered);
        }

        [Fact]
        public void DistinctByKeyShowsAnotherItemWhenTheShownOneLeavesItsKey()
        {
            var first = new[] { "a" };
            var second = new[] { "a" };
            var third = new[] { "b" };
            var firstChanged = new Subject<Unit>();
            var source = new ObservableCollection<string[]> { first, second, third };
            // Only first gets a signal that can fire later, and the others signal once; an item's
            // key is its first element.
            var distinct = new DistinctCollection<string[], string>(false, x => x == first ? firstChanged.StartWith(Unit.Default) : Observable.Return(Unit.Default), x => x[0]);
            distinct.Connect(source);

            // After first moves to key "b", second takes its place for "a" and third stays shown
            // for "b"; removing third then lets first be shown for "b".
            first[0] = "b";
            firstChanged.OnNext(Unit.Default);
            Assert.Equal(new[] { second, third }, distinct.OrderBy(x => x[0]));

            source.Remove(third);
            Assert.Equal(new[] { second, first }, distinct.OrderBy(x => x[0]));
        }

        [Fact]
        public void BulkChangesRaiseOneNotificationAndCancelAddThenRemove()
        {
            var collection = new ObservableCollectionEx<string>(new[] { "a" });
            var raised = new List<NotifyCollectionChangedEventArgs>();
            collection.CollectionChanged += (_, e) => raised.Add(e);

            collection.AddRange("b", "c", "d");
            Assert.Single(raised);
            Assert.Equal(new[] { "a", "b", "c", "d" }, collection);

            raised.Clear();
            // An Add undone by a Remove inside one update raises nothing at EndUpdate.
            collection.BeginUpdate();
            collection.Add("e");
            collection.Remove("e");
            collection.EndUpdate();
            Assert.Empty(raised);
        }

        [Fact]
        public void AFailedAddRangeEndsItsBatch()
        {
            var collection = new ObservableCollectionEx<string>();
            var raised = 0;
            collection.CollectionChanged += (_, e) => raised++;

            // Casting the int to string fails; the single event from the later Add shows that the
            // failed AddRange did not leave a batch open.
            Assert.Throws<InvalidCastException>(() => collection.AddRange((IEnumerable)new object[] { 1 }));
            collection.Add("a");

            Assert.Equal(1, raised);
        }

        [Fact]
        public void CircularBufferDropsTheOldest()
        {
            // With a capacity of 3, the fourth Put pushes out "a".
            var buffer = new CircularBuffer<string>(3);
            foreach (var item in new[] { "a", "b", "c", "d" })
                buffer.Put(item);

            Assert.Equal(new[] { "b", "c", "d" }, buffer.ToArray());
            Assert.False(buffer.Contains("a"));
        }

        [Fact]
        public void DistinctStackMovesARepeatToTheTop()
        {
            var stack = new ObservableStack<string>(distinct: true);
            var actions = new List<NotifyCollectionChangedAction>();
            stack.CollectionChanged += (_, e) => actions.Add(e.Action);

            stack.Push("a");
            stack.Push("b");
            // In a distinct stack, pushing "a" again moves it to the top, so the third event is a
            // Move.
            stack.Push("a");

            Assert.Equal("a", stack.Pop());
            Assert.Equal("b", stack.Pop());
            Assert.False(stack.TryPop(out _));
            Assert.Equal(NotifyCollectionChangedAction.Move, actions[2]);

            // A plain stack keeps repeated items.
            var plain = new ObservableStack<string>();
            plain.Push("a");
            plain.Push("a");
            Assert.Equal(2, plain.Count());
        }
    }
}
