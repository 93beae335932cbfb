/*
 * Toolbar state flags plus SetActiveTool, which takes a tool type and a shape.
 */
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
	public interface IToolbarViewModel
	{
		bool IsActiveInteraction { get; }
		bool IsToolLocked { get; }
		void SetActiveTool(MouseToolType tool, MouseToolShape shape);
	}
}
