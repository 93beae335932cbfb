/*
 * Holds an unsaved-changes flag, false at start and written through SetHasUnsavedChanges.
 */
namespace DordeTor.Feature.Frameworks.Browser.JavascriptBridges
{
    public class PspdfkitBridge {
        public bool HasUnsavedChanges { get; private set; } = false;

        public void SetHasUnsavedChanges(bool hasUnsaved) {
            this.HasUnsavedChanges = hasUnsaved;
        }
    }
}
