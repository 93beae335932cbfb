/*
 * Picks the folder tree item style: the ProjectFilesPlaceholder entry gets ProjectFilesStyle, and
 * every other item, null included, gets NormalStyle.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents
{
    public class FolderTreeStyleSelector : StyleSelector
    {
        public Style NormalStyle { get; set; }
        public Style ProjectFilesStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            return item is ProjectFilesPlaceholder ? ProjectFilesStyle : NormalStyle;
        }
    }
}
