/*
 * A WPF list item that drives two visual state groups at once: a theme group chosen from the Theme
 * property, and a common group for disabled, selected, mouse-over or normal. Until the first
 * Loaded event no state is applied at all. After that, theme changes, enabled changes, mouse enter
 * and leave, and selection changes all go through PickState. PickState sets the theme state at
 * once without transitions, then queues the common state on the dispatcher with transitions. A
 * left-button press is swallowed, so selection happens on release.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace DordeTor.Ui {
    /// <summary>
    /// These attributes declare the state names the control template is expected to define; the
    /// string constants below must match them exactly or GoToState finds no state.
    /// </summary>
    [TemplateVisualState ( GroupName = "PG_CommonStates", Name = "PG_Disabled" )]
    [TemplateVisualState ( GroupName = "PG_CommonStates", Name = "PG_MouseOver" )]
    [TemplateVisualState ( GroupName = "PG_CommonStates", Name = "PG_Selected" )]
    [TemplateVisualState ( GroupName = "PG_CommonStates", Name = "PG_Normal" )]
    [TemplateVisualState ( GroupName = "Theme", Name = "ListItem" )]
    [TemplateVisualState ( GroupName = "Theme", Name = "TileItem" )]
    [TemplateVisualState ( GroupName = "Theme", Name = "DisambiguationMenuItem" )]
    public class ListViewItem : System.Windows.Controls.ListViewItem {
        public const String NormalState = "PG_Normal";
        public const String MouseOverState = "PG_MouseOver";
        public const String SelectedState = "PG_Selected";
        public const String DisabledState = "PG_Disabled";

        public const String ListState = "ListItem";
        public const String TileState = "TileItem";
        public const String DisambiguationMenuState = "DisambiguationMenuItem";
        /// <summary>
        /// Defaults to ListItem, and every change calls UpdateStateOnDependcyPropertyChange so the
        /// theme state follows the property.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty;

        /// <summary>
        /// Set once by the first Loaded event and never cleared; before that, PickState returns
        /// without touching any state, even when Theme is set from XAML.
        /// </summary>
        private bool loaded;

        static ListViewItem () {
            ThemeProperty = DependencyProperty.Register ( "Theme", typeof(ListViewItemTheme), typeof(ListViewItem), new UIPropertyMetadata ( ListViewItemTheme.ListItem, UpdateStateOnDependcyPropertyChange ) );

            DefaultStyleKeyProperty.OverrideMetadata ( typeof(ListViewItem), new FrameworkPropertyMetadata ( typeof(ListViewItem) ) );
        }

        public ListViewItem () {
            Loaded += Button_Loaded;
            IsEnabledChanged += ListViewItem_IsEnabledChanged;
        }

        private void Button_Loaded ( object sender, RoutedEventArgs e ) {
            // The handler detaches itself, so it runs only for the first load; a later unload and
            // reload does not call PickState again, but loaded stays true.
            Loaded -= Button_Loaded;
            loaded=true;
            PickState ();
        }

        private void ListViewItem_IsEnabledChanged ( object sender, DependencyPropertyChangedEventArgs e ) {
            if ( loaded )
                PickState ();
        }

        private void PickState () {
            if ( !loaded )
                return;

            // A Theme value outside these three cases leaves the theme group in whatever state it
            // was.
            switch ( Theme ) {
                case ListViewItemTheme.ListItem:
                    VisualStateManager.GoToState ( this, ListState, false );
                    break;

                case ListViewItemTheme.TileItem:
                    VisualStateManager.GoToState ( this, TileState, false );
                    break;

                case ListViewItemTheme.DisambiguationMenuItem:
                    VisualStateManager.GoToState ( this, DisambiguationMenuState, false );
                    break;
            }

            // The callback runs after the current handler returns and reads IsEnabled, IsSelected
            // and IsMouseOver at that moment. Several quick calls each queue their own callback,
            // and the last one to run decides the state.
            Dispatcher.InvokeAsync ( () => {
                                         // The checks run in order of priority, disabled over
                                         // selected over mouse-over over normal, so a selected
                                         // item under the mouse shows PG_Selected.
                                         if ( !IsEnabled ) {
                                             VisualStateManager.GoToState ( this, DisabledState, true );
                                             return;
                                         }

                                         if ( IsSelected ) {
                                             VisualStateManager.GoToState ( this, SelectedState, true );
                                             return;
                                         }

                                         // Hover only counts for focusable items, so a hovered
                                         // item with Focusable false stays in PG_Normal.
                                         if ( IsMouseOver&&Focusable ) {
                                             VisualStateManager.GoToState ( this, MouseOverState, true );
                                             return;
                                         }

                                         VisualStateManager.GoToState ( this, NormalState, true );
                                         return;
                                     },
                                     DispatcherPriority.Render );
        }

        private static void UpdateStateOnDependcyPropertyChange ( DependencyObject d, DependencyPropertyChangedEventArgs e ) {
            var item = (ListViewItem)d;
            item.PickState ();
        }

        protected override void OnMouseEnter ( MouseEventArgs e ) {
            base.OnMouseEnter ( e );
            PickState ();
        }

        protected override void OnMouseLeave ( MouseEventArgs e ) {
            base.OnMouseLeave ( e );
            PickState ();
        }

        protected override void OnSelected ( RoutedEventArgs e ) {
            base.OnSelected ( e );
            PickState ();
        }

        protected override void OnUnselected ( RoutedEventArgs e ) {
            base.OnUnselected ( e );
            PickState ();
        }

        /// <summary>
        /// Marking the press handled without calling base keeps the base class from selecting the
        /// item on button down.
        /// </summary>
        protected override void OnMouseLeftButtonDown ( MouseButtonEventArgs e ) {
            e.Handled=true;
        }

        protected override void OnMouseLeftButtonUp ( MouseButtonEventArgs e ) {
            // On release the base press handler runs first and then the base release handler, so
            // the selection the base class would make on press happens here on button up.
            base.OnMouseLeftButtonDown ( e );
            base.OnMouseLeftButtonUp ( e );
        }

        public ListViewItemTheme Theme {
            get => (ListViewItemTheme)GetValue ( ThemeProperty );
            set => SetValue ( ThemeProperty, value );
        }
    }
}
