/*
 * Picks the data template for combo box content: a presenter whose templated parent is the
 * ComboBox itself, which is the selection box, gets SelectedItemTemplate, and dropdown entries get
 * ItemTemplate.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui;

public class ComboBoxItemTemplateSelector : DataTemplateSelector
{
    public DataTemplate SelectedItemTemplate { get; set; } = null;
    public DataTemplate ItemTemplate { get; set; } = null;

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
        var parentComboBox = ((ContentPresenter)container)?.TemplatedParent as ComboBox;
        if (parentComboBox != null)
        {
            return SelectedItemTemplate;
        }

        return ItemTemplate;
    }
}
