/*
 * Supplies the base view type for the maintenance mode screen: a ViewForPage with an object view
 * model, whose constructor forwards the container and application to that base.
 */
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;

namespace DordeTor.Feature.Admin.Login.Screens {
#pragma warning disable CA1707 // Identifiers should not contain underscores
    public class MaintenanceModeScreenBase : ViewForPage<object, MaintenanceModeScreen> {
        protected MaintenanceModeScreenBase(IContainerWindow container, IApplication application) : base(container, application) {
        }
#pragma warning restore CA1707 // Identifiers should not contain underscores

    }
}
