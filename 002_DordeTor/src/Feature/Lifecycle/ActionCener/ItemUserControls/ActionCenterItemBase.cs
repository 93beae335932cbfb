using DordeTor.Library.DataModels;
using DordeTor.Ui;
using DordeTor.Windows;
using System.Windows;

namespace DordeTor.Feature.Lifecycle.ActionCener.ItemUserControls
{
    /// <inheritdoc cref="ViewForUserControl{TViewModel, TView}" />
    public class ActionCenterItemBase : ViewForUserControl<UserEvent, ActionCenterItem>
    {
        /// <summary>
        /// Icon Template Comment Property
        /// </summary>
        public static readonly DependencyProperty IconTemplateCommentProperty
            = DependencyProperty.RegisterAttached(nameof(IconTemplateComment), typeof(DataTemplate), typeof(Icon));

        /// <summary>
        /// Icon Template Task Property
        /// </summary>
        public static readonly DependencyProperty IconTemplateTaskProperty
            = DependencyProperty.RegisterAttached(nameof(IconTemplateTask), typeof(DataTemplate), typeof(Icon));

        /// <summary>
        /// Icon Template Sheet Property
        /// </summary>
        public static readonly DependencyProperty IconTemplateSheetProperty
            = DependencyProperty.RegisterAttached(nameof(IconTemplateSheet), typeof(DataTemplate), typeof(Icon));

        /// <summary>
        /// Icon Template Group Property
        /// </summary>
        public static readonly DependencyProperty IconTemplateGroupProperty
            = DependencyProperty.RegisterAttached(nameof(IconTemplateGroup), typeof(DataTemplate), typeof(Icon));

        /// <summary>
        /// The Icon Comment template.
        /// </summary>
        public DataTemplate IconTemplateComment
        {
            // GetIconTemplate picks one of these four by event kind. If a template is not set, the
            // getter returns null and the icon gets no template.
            get => (DataTemplate)GetValue(IconTemplateCommentProperty);
            set => SetValue(IconTemplateCommentProperty, value);
        }

        /// <summary>
        /// The Icon Task template.
        /// </summary>
        public DataTemplate IconTemplateTask
        {
            // Registered as attached with owner Icon, but read and written here as an ordinary
            // property on this control.
            get => (DataTemplate)GetValue(IconTemplateTaskProperty);
            set => SetValue(IconTemplateTaskProperty, value);
        }

        /// <summary>
        /// The Icon Sheet template.
        /// </summary>
        public DataTemplate IconTemplateSheet
        {
            get => (DataTemplate)GetValue(IconTemplateSheetProperty);
            set => SetValue(IconTemplateSheetProperty, value);
        }

        /// <summary>
        /// The Icon Group template.
        /// </summary>
        public DataTemplate IconTemplateGroup
        {
            get => (DataTemplate)GetValue(IconTemplateGroupProperty);
            set => SetValue(IconTemplateGroupProperty, value);
        }
    }
}
