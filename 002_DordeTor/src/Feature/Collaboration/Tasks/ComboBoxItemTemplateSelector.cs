/*
 * Chooses between two data templates for combo box content: SelectedItemTemplate when the
 * container's templated parent is a ComboBox, otherwise ItemTemplate.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Collaboration.Tasks
{
    public class ComboBoxItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SelectedItemTemplate { get; set; }

        public DataTemplate ItemTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var isSelectedItem = false;
            // A container that is null or not a FrameworkElement falls through to ItemTemplate.
            if (container is FrameworkElement element)
            {
                var parent = element.TemplatedParent;
                if (parent is ComboBox)
                {
                    isSelectedItem = true;
                }
            }

            return isSelectedItem ? SelectedItemTemplate : ItemTemplate;
        }
    }
}
