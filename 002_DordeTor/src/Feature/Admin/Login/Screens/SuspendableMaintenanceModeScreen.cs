/*
 * Defers creation of a MaintenanceModeScreen. It stores only the maintenance message, and Create
 * passes that message with the target window to the injected factory. Saving and destroying views
 * does nothing.
 */
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SuspendableMaintenanceModeScreen : SuspendableScreen<MaintenanceModeScreen>
    {
        private readonly string maintenaceString;
        private readonly Constructor<MaintenanceModeScreen> maintenanceConstructor;

        public SuspendableMaintenanceModeScreen(
            string maintenaceString,
            Constructor<MaintenanceModeScreen> maintenanceConstructor = null)
        {
            this.maintenaceString = maintenaceString;
            this.maintenanceConstructor = maintenanceConstructor;
        }

        /// <summary>
        /// Every screen built here shows the same stored message and is placed in the window passed
        /// to Create.
        /// </summary>
        public override MaintenanceModeScreen Create(IContainerWindow window)
            => maintenanceConstructor(_ => new MaintenanceModeScreen(maintenaceString, window));

        public override void SaveViewState(IScreen view)
        { }

        public override void DestroyView(IScreen view)
        { }
    }
}
