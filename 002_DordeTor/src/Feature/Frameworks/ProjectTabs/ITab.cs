/*
 * Tab lifecycle hooks; OpenSearch's searchText defaults to null when omitted.
 */
namespace DordeTor.Feature.Frameworks.ProjectTabs
{
	public interface ITab
	{
		void Shown();
		void Hidden();
		void Reselected();
		void OpenSearch(string searchText = null);
	}
}
