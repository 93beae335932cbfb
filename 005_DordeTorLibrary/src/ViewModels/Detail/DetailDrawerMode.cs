/*
 * Drawer modes; Edit is 0, so the default is Edit, not None.
 */
namespace DordeTor.Library.ViewModels.Detail {
    public enum DetailDrawerMode {
        Edit,
        Filter,
        Create,
        None
    }
}
