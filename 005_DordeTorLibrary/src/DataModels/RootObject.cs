// RootObject.cs

using System;
using System.Collections.Generic;

using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
	public class RootObject : TrackedObject
	{
		public bool IsTrackingEnabled
		{
			get => isTrackingEnabled;
			private set => isTrackingEnabled = value;
		}

		public override RootObject Root => this;

		/// <summary>
		/// Tracking starts enabled and changes only through TrackingOverride, because the setter is
		/// private.
		/// </summary>
		private bool isTrackingEnabled = true;

		private List<ChildObject> childObjects = new ();
		private Dictionary<string, BaseObject> childObjectsByUid = new ();
		private Dictionary<string, User> usersByUid = new ();

		/// <summary>
		/// Yields the root first, then the children in the order they were registered. It runs
		/// lazily, so registering or unregistering a child while a caller is still looping throws
		/// InvalidOperationException from the list enumerator.
		/// </summary>
		public IEnumerable<TrackedObject> AllObjects
		{
			get
			{
				yield return this;

				foreach (var childObject in childObjects)
				{
					yield return childObject;
				}
			}
		}

		public User GetUserByUid(string uid)
		{
			return usersByUid.Get(uid);
		}

		/// <summary>
		/// A null uid throws. The root's own Uid returns the root without using the dictionary. Any
		/// other uid is looked up in the index that RegisterObjectByUid fills.
		/// </summary>
		public BaseObject GetObjectByUid(string uid)
		{
			if (uid == null)
			{
				throw new ArgumentNullException(nameof(uid));
			}
			else if (uid == Uid)
			{
				return this;
			}
			else
			{
				return childObjectsByUid.Get(uid);
			}
		}

		/// <summary>
		/// Only the enumeration list is updated. A child can be found by GetObjectByUid only after
		/// RegisterObjectByUid is also called for it.
		/// </summary>
		internal virtual void RegisterChildObject(ChildObject childObject)
		{
			childObjects.Add(childObject);
		}

		public virtual void RegisterObjectByUid(BaseObject childObject)
		{
			// Assigning through the indexer replaces an earlier object with the same Uid instead
			// of throwing.
			childObjectsByUid[childObject.Uid] = childObject;
		}

		public virtual void RegisterUserByUid(User user)
		{
			usersByUid[user.Uid] = user;
		}

		internal void UnregisterChildObject(ChildObject childObject)
		{
			// List.Remove drops only the first matching entry, so a child added twice stays listed
			// once.
			childObjects.Remove(childObject);
			childObjectsByUid.Remove(childObject.Uid);
		}

		/// <summary>
		/// Saves the flag when it is built and puts it back on Dispose. Nested overrides unwind
		/// correctly in reverse order: enabled, then DisableTracking (saves true), then
		/// EnableTracking (saves false); disposing the inner one restores false, and the outer one
		/// restores true.
		/// </summary>
		class TrackingOverride : IDisposable
		{
			RootObject root;
			bool originalState;

			public TrackingOverride(RootObject root, bool isTrackingEnabled)
			{
				this.root = root;

				originalState = root.IsTrackingEnabled;
				root.IsTrackingEnabled = isTrackingEnabled;
			}

			public void Dispose()
			{
				root.IsTrackingEnabled = originalState;
			}
		}

		public IDisposable DisableTracking()
		{
			return new TrackingOverride(this, false);
		}

		public IDisposable EnableTracking()
		{
			return new TrackingOverride(this, true);
		}
	}
}
