/*
 * Reference event args that also record the search terms, passing the container fields unchanged
 * to the base.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels;

namespace DordeTor.Library.Events.Dialogs
{
	public class ReferenceEventSearchedArgs : ReferenceEventArgs
	{
		public string SearchTerms { get; }

		public ReferenceEventSearchedArgs(ReferenceContainerType containerType, string containerUid, ReferenceType type, int referenceCountTotal, string searchTerms) : base(containerType, containerUid, type, referenceCountTotal)
		{
			SearchTerms = searchTerms;
		}
	}
}
