/*
 * Gives the ModelsList page a base class that ties it to ModelsListViewModel through ViewForPage
 * and passes the window and application through unchanged.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.BimModels.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.BimModels.Screens
{
	public class ModelsListBase : ViewForPage<ModelsListViewModel, ModelsList>
	{
		public ModelsListBase(IContainerWindow window, IApplication application) :
				base(window, application) { }
	}
}
