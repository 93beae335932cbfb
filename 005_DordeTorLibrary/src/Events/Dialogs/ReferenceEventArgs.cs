/*
 * Base analytics args for a reference action: the kind of container holding the references, its
 * uid, the reference type and how many references the container holds.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels;

namespace DordeTor.Library.Events.Dialogs
{
	public class ReferenceEventArgs : EventArgs
	{
		public ReferenceContainerType ContainerType { get; }
		public string ContainerUid { get; }
		public ReferenceType Type { get; }
		public int ReferenceCountTotal { get; }

		public ReferenceEventArgs(ReferenceContainerType containerType, string containerUid, ReferenceType type, int referenceCountTotal)
		{
			this.ContainerType = containerType;
			this.ContainerUid = containerUid;
			this.Type = type;
			this.ReferenceCountTotal = referenceCountTotal;
		}

		/// <summary>
		/// Each convenience constructor sets the container type from the overload chosen. A null
		/// container gives a null uid and a total of 0, and the type defaults to
		/// ReferenceType.None.
		/// </summary>
		public ReferenceEventArgs(Rfi rfi, ReferenceType type = ReferenceType.None) : this(ReferenceContainerType.Rfi, rfi?.Uid, type, rfi?.References.Count ?? 0)
		{
		}
		public ReferenceEventArgs(WorkflowRfi rfi, ReferenceType type = ReferenceType.None) : this(ReferenceContainerType.WorkflowRfi, rfi?.Uid, type, rfi?.References.Count ?? 0)
		{
		}
		public ReferenceEventArgs(FieldReport fieldReport, ReferenceType type = ReferenceType.None) : this(ReferenceContainerType.FieldReport, fieldReport?.Uid, type, fieldReport?.References.Count ?? 0)
		{
		}
	}
}
