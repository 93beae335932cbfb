/*
 * Stores the arguments a settings page needs and creates SettingsView instances on demand for a
 * given container window. Create passes the injected factory a lambda that builds the view from
 * the stored flag and commands; saving and destroying view state do nothing.
 */
using System.Reactive;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using IScreen = DordeTor.Windows.IScreen;

namespace DordeTor.Feature.Frameworks.Settings.Screens
{
	public class SuspendableSettingsScreen: SuspendableScreen<SettingsView>
	{
		readonly bool showHeader;
		readonly Constructor<SettingsView> settingsFactory;
		readonly ReactiveCommand<Unit, Unit> removeProjectCommand;
		readonly ReactiveCommand<Unit, Unit> removeSelfFromProjectCommand;

		public SuspendableSettingsScreen(
			ReactiveCommand<Unit, Unit> removeProjectCommand,
			ReactiveCommand<Unit, Unit> removeSelfFromProjectCommand,
			bool showHeader,
			Constructor<SettingsView> settingsFactory = null
		)
		{
			this.showHeader = showHeader;
			this.removeProjectCommand = removeProjectCommand;
			this.removeSelfFromProjectCommand = removeSelfFromProjectCommand;
			this.settingsFactory = settingsFactory;
		}

		public override SettingsView Create( IContainerWindow window ) =>
			settingsFactory( _ => new SettingsView(window, showHeader, removeProjectCommand, removeSelfFromProjectCommand));

		/// <summary>
		/// No state is kept for each view, so there is nothing to save or tear down here.
		/// </summary>
		public override void SaveViewState( IScreen view )
		{}

		public override void DestroyView( IScreen view )
		{}
	}
}
