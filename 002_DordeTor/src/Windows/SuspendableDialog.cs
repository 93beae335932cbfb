/*
 * Base for suspendable dialogs that show a snapshot of the screen they open over. The constructor
 * saves a PNG of the enclosing ProjectTabs when its current view is itself, otherwise of the
 * previous screen if it is a UIElement. If neither applies, it uses a default background.
 * Subclasses supply create, save-state and destroy steps, and Dispose deletes the temporary image.
 */
using System;
using System.IO;
using DordeTor.Diagnostics;
using DordeTor.Library.Sync;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Windows
{
    public abstract class SuspendableDialog<T> : ISuspendableScreen<T>
        where T : IScreen
    {
        private readonly string imageFilePath;

        public abstract T Create(IContainerWindow window);

        public abstract void SaveViewState(IScreen view);

        public abstract void DestroyView(IScreen view);

        public IScreenBackground Background { get; }

        public SuspendableDialog(IScreen previous)
        {
            // Chosen first: when the previous screen's window is a ProjectTabs showing itself, the
            // whole tab host is captured rather than the previous screen alone.
            if (previous.Window is Feature.Frameworks.ProjectTabs.ProjectTabs projectTabs && projectTabs.CurrentView.Screen == projectTabs)
            {
                imageFilePath = FileManager.GenerateTempFileName("png");
                ImageService.SaveVisualToPngFile(projectTabs, imageFilePath, 1.0);
                Background = new ImageScreenBackground(imageFilePath);
            }
            else if (previous is System.Windows.UIElement uiElement)
            {
                imageFilePath = FileManager.GenerateTempFileName("png");
                ImageService.SaveVisualToPngFile(uiElement, imageFilePath, 1.0);
                Background = new ImageScreenBackground(imageFilePath);
            }
            else
            {
                Background = new DefaultScreenBackground();
            }
        }

        public virtual void Dispose()
        {
            // Any exception is swallowed, including the one FileInfo throws for a null path when
            // the default background was used and no image was saved.
            try { FileUtils.SafeDelete(new FileInfo(imageFilePath), false); } catch (Exception) { }
        }
    }
}
