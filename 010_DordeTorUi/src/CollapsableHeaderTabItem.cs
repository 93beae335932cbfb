/*
 * Reports a press on a tab that is already selected through ItemReselected, instead of letting it
 * go on as a normal tab click. Once the template is applied, the template's root grid becomes the
 * Header and gets preview mouse-down and touch-up handlers, both of which go through OnUpEvent.
 * The four dependency properties only hold header text, an icon template and two flags, with no
 * logic of their own here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DordeTor.Ui
{
    public class CollapsableHeaderTabItem : TabItem
    {
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register("HeaderText", typeof(string), typeof(CollapsableHeaderTabItem), new UIPropertyMetadata(null));

        public static readonly DependencyProperty HeaderIconTemplateProperty = DependencyProperty.Register("HeaderIconTemplate", typeof(DataTemplate), typeof(CollapsableHeaderTabItem), new UIPropertyMetadata(null));

        public static readonly DependencyProperty HasNotificationProperty = DependencyProperty.Register("HasNotification", typeof(bool), typeof(CollapsableHeaderTabItem), new UIPropertyMetadata(false));

        public static readonly DependencyProperty IsActionButtonProperty = DependencyProperty.Register("IsActionButton", typeof(bool), typeof(CollapsableHeaderTabItem), new UIPropertyMetadata(false));

        private Grid headerRoot;

        /// <summary>
        /// Raised with this item when it is pressed while already selected; CollapsableTabControl
        /// re-raises it with itself as sender.
        /// </summary>
        public event Action<CollapsableHeaderTabItem> ItemReselected;

        static CollapsableHeaderTabItem()
        {
            // Points the default style key at this type, so a style keyed by
            // CollapsableHeaderTabItem is used instead of the plain TabItem style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CollapsableHeaderTabItem), new FrameworkPropertyMetadata(typeof(CollapsableHeaderTabItem)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Expects the template to contain a Grid named templateRoot.
            headerRoot = (Grid)base.GetTemplateChild("templateRoot");
            Header = headerRoot;

            headerRoot.PreviewMouseLeftButtonDown += HeaderRootOnPreviewMouseLeftButtonDown;
            headerRoot.PreviewTouchUp += HeaderRootOnPreviewTouchUp;
        }

        private void HeaderRootOnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marked handled only when the tab was already selected, so a press on an unselected
            // tab still reaches the normal selection handling.
            e.Handled = OnUpEvent();
        }

        private void HeaderRootOnPreviewTouchUp(object sender, TouchEventArgs e)
        {
            e.Handled = OnUpEvent();
        }

        private bool OnUpEvent()
        {
            // Example: the user taps the current tab again, so IsSelected is true, the event fires
            // and the input is marked handled. On an unselected tab nothing fires and false is
            // returned.
            if (IsSelected)
            {
                ItemReselected?.Invoke(this);

                return true;
            }

            return false;
        }

        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }

        public DataTemplate HeaderIconTemplate
        {
            get => (DataTemplate)GetValue(HeaderIconTemplateProperty);
            set => SetValue(HeaderIconTemplateProperty, value);
        }

        public bool HasNotification
        {
            get => (bool)GetValue(HasNotificationProperty);
            set => SetValue(HasNotificationProperty, value);
        }

        public bool IsActionButton
        {
            get => (bool)GetValue(IsActionButtonProperty);
            set => SetValue(IsActionButtonProperty, value);
        }
    }
}
