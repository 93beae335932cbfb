using System;
using System.Collections.Generic;

namespace DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas
{
	public static class LinkedListExtensions {
		/// <summary>
		/// Finds the first node after the given one holding the value; a null node searches from
		/// the head. Returns null when nothing matches.
		/// </summary>
		public static LinkedListNode<T> FindNext<T>(this LinkedList<T> list, LinkedListNode<T> node, T value) {
			if (list == null) {
				throw new ArgumentNullException("list");
			}

			// If node is null, return find() without a starting node.
			if (node == null) {
				return list.Find(value);
			}

			// If the list instance and node do not match, throw an exception.
			if (list != node.List) {
				throw new ArgumentException("The list does not contain the given node.");
			}

			var comparator = EqualityComparer<T>.Default;

			// Let us find a node that has not yet been evaluated.
			node = node.Next;

			while (node != null) {
				// Null values are compared by reference here and are not passed to the comparer.
				if (value != null) {
					if (comparator.Equals(node.Value, value)) {
						return node;
					}
				} else {
					if (node.Value == null) {
						return node;
					}
				}

				node = node.Next;
			}

			return null;
		}

		/// <summary>
		/// Mirror of FindNext going backward; a null node searches from the tail.
		/// </summary>
		public static LinkedListNode<T> FindPrevious<T>(this LinkedList<T> list, LinkedListNode<T> node, T value) {
			if (list == null) {
				throw new ArgumentNullException("list");
			}

			// If node is null, return find() without a starting node.
			if (node == null) {
				return list.FindLast(value);
			}

			// If the list instance and node do not match, throw an exception.
			if (list != node.List) {
				throw new ArgumentException("The list does not contain the given node.");
			}

			var comparator = EqualityComparer<T>.Default;

			// Let us find a node that has not yet been evaluated.
			node = node.Previous;

			while (node != null) {
				if (value != null) {
					if (comparator.Equals(node.Value, value)) {
						return node;
					}
				} else {
					if (node.Value == null) {
						return node;
					}
				}

				node = node.Previous;
			}

			return null;
		}
	}
}
