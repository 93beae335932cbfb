using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans {
	/// <summary>
	/// Picks tracked change records tied to one project object; results are lazy, so they reflect
	/// the change list at enumeration time, not at call time.
	/// </summary>
	public static class ChangeCollectorExtensions {

		/// <summary>
		/// Gets the changes that target the project item objects updated to reference the given object,
		/// together with the adds and removes of those project item objects or of the object itself.
		/// </summary>
		public static IEnumerable<RootObjectChange> CollectAddRemoveProjectItemChanges( this PlanGeneratorContext context, ProjectObject obj ) {
			// A hash set so each project item appears once even if several updates point it at
			// obj; NewValue wins, and OldValue is used only when NewValue is null.
			var projectItems = context.Changes
				.Where( x => x.ChangeType == ChangeType.Update && ( x.NewValue ?? x.OldValue ) == obj )
				.Select( x => x.Target )
				.OfType<ProjectItemObject>()
				.ToHashSet();

			// Get all changes that target the project item objects that were updated, i.e. update their
			// file reference, added, or removed. We need these changes because we need to know if the
			// add or remove for this project item object need to be serialized OR if they should be ignored
			var projectItemChanges = projectItems.SelectMany( x => context.GetChangesByTarget( x ) );

			// Get adds/removes that target the project item object or the collection (file) object it belongs to
			var addRemoveChanges = context.Changes
				.Where( x => ( x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove )
				             && ( projectItems.Contains( x.NewValue ?? x.OldValue ) || ( x.NewValue ?? x.OldValue ) == obj ) );

			// The two parts can overlap, since an add or remove of a project item matches both, so
			// callers may see it twice.
			return projectItemChanges.Concat( addRemoveChanges );
		}

		public static IEnumerable<RootObjectChange> CollectAddAndRemoveChanges( this PlanGeneratorContext context,  ProjectObject obj ) {
			// Here OldValue is checked first, the reverse of the update lookup above.
			return context.Changes
				.Where( x => ( x.ChangeType == ChangeType.Remove || x.ChangeType == ChangeType.Add )
				             && ( x.OldValue ?? x.NewValue ) == obj );
		}
	}
}
