/*
 * Provides a templated form section that exposes its title, add-row button, required legend and
 * empty-state message as dependency properties for a style and template to render. The empty-state
 * message is the only computed value. Changes to IsEditable, EmptyStateDraftText or
 * EmptyStateReadOnlyText each run one callback, which picks the draft text when the section is
 * editable and the read-only text otherwise, and stores it in EmptyStateText. EmptyStateText is a
 * plain property, so it announces changes through INotifyPropertyChanged rather than through the
 * dependency property system. Whether the empty state and the add button appear at all is left to
 * ShowEmptyState and ShowAddRowButton, which nothing here computes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls
{
    /// <summary>
    /// INotifyPropertyChanged serves only EmptyStateText; every other public property here stores
    /// its value in a dependency property and is notified through that.
    /// </summary>
    public class PgFormSection : UserControl, INotifyPropertyChanged
    {
        public static readonly DependencyProperty SectionTitleProperty = DependencyProperty.Register(
                                                                                                     nameof(SectionTitle),
                                                                                                     typeof(string),
                                                                                                     typeof(PgFormSection),
                                                                                                     new UIPropertyMetadata(null));
        public static readonly DependencyProperty AddRowTitleProperty = DependencyProperty.Register(
                                                                                                    nameof(AddRowTitle),
                                                                                                    typeof(string),
                                                                                                    typeof(PgFormSection),
                                                                                                    new UIPropertyMetadata(null));
        /// <summary>
        /// Both empty-state texts and IsEditable share the UpdateEmptyStateText callback, so
        /// EmptyStateText stays consistent no matter which of the three changes last.
        /// </summary>
        public static readonly DependencyProperty EmptyStateDraftTextProperty = DependencyProperty.Register(
                                                                                                             nameof(EmptyStateDraftText),
                                                                                                             typeof(string),
                                                                                                             typeof(PgFormSection),
                                                                                                             new UIPropertyMetadata(null, UpdateEmptyStateText));
        public static readonly DependencyProperty EmptyStateReadOnlyTextProperty = DependencyProperty.Register(
                                                                                                               nameof(EmptyStateReadOnlyText),
                                                                                                               typeof(string),
                                                                                                               typeof(PgFormSection),
                                                                                                               new UIPropertyMetadata(null, UpdateEmptyStateText));
        
        /// <summary>
        /// Defaults to false, so until IsEditable is set the read-only text is the one chosen. The
        /// callback runs only when the value actually changes, so setting false again does nothing.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
                                                                                                   nameof(IsEditable),
                                                                                                   typeof(bool),
                                                                                                   typeof(PgFormSection),
                                                                                                   new UIPropertyMetadata(false, UpdateEmptyStateText));
        /// <summary>
        /// Backing field for EmptyStateText. It stays null until one of the three watched
        /// properties changes, because change callbacks do not run for default values.
        /// </summary>
        private string emptyStateText;

        /// <summary>
        /// Stored only for the template to bind to; no code in this class reads or executes it.
        /// </summary>
        public static readonly DependencyProperty AddRowCommandProperty = DependencyProperty.Register(
                                                                                                      nameof(AddRowCommand),
                                                                                                      typeof(ICommand),
                                                                                                      typeof(PgFormSection),
                                                                                                      new UIPropertyMetadata(null));
        /// <summary>
        /// ShowEmptyState is independent of the empty-state texts: choosing a text does not make
        /// the empty state visible.
        /// </summary>
        public static readonly DependencyProperty ShowEmptyStateProperty = DependencyProperty.Register(
                                                                                                       nameof(ShowEmptyState),
                                                                                                       typeof(bool),
                                                                                                       typeof(PgFormSection),
                                                                                                       new UIPropertyMetadata(false));

        public static readonly DependencyProperty ShowAddRowButtonProperty = DependencyProperty.Register(
                                                                                                         nameof(ShowAddRowButton),
                                                                                                         typeof(bool),
                                                                                                         typeof(PgFormSection),
                                                                                                         new UIPropertyMetadata(false));
        public static readonly DependencyProperty ShowRequiredLegendProperty = DependencyProperty.Register(
                                                                                                           nameof(ShowRequiredLegend),
                                                                                                           typeof(bool),
                                                                                                           typeof(PgFormSection),
                                                                                                           new UIPropertyMetadata(false));
        /// <summary>
        /// Makes the control look up its default style by the PgFormSection type key, so its
        /// appearance comes from a style resource rather than from inline markup.
        /// </summary>
        static PgFormSection()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PgFormSection), new FrameworkPropertyMetadata(typeof(PgFormSection)));
        }

        /// <summary>
        /// Shared change callback for the three properties. The cast relies on the properties being
        /// registered with PgFormSection as their owner type.
        /// </summary>
        private static void UpdateEmptyStateText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PgFormSection pgFormSection = (PgFormSection) d;
            SwitchEmptyTextOnEditable(pgFormSection);
        }

        /// <summary>
        /// Example: with IsEditable true and a draft text of "No items added", EmptyStateText
        /// becomes "No items added". Switching IsEditable to false replaces it with the read-only
        /// text, even if that text is null.
        /// </summary>
        private static void SwitchEmptyTextOnEditable(PgFormSection @this)
        {
            @this.EmptyStateText = @this.IsEditable ? @this.EmptyStateDraftText : @this.EmptyStateReadOnlyText;
        }

        public string EmptyStateText
        {
            get => emptyStateText;
            // Private, so only SwitchEmptyTextOnEditable writes it. It raises PropertyChanged on
            // every assignment, even when the value is unchanged.
            private set
            {
                emptyStateText = value;
                OnPropertyChanged();
            }
        }

        public string SectionTitle
        {
            get => (string) GetValue(SectionTitleProperty);
            set => SetValue(SectionTitleProperty, value);
        }

        public string AddRowTitle
        {
            get => (string) GetValue(AddRowTitleProperty);
            set => SetValue(AddRowTitleProperty, value);
        }

        public string EmptyStateDraftText
        {
            get => (string) GetValue(EmptyStateDraftTextProperty);
            set => SetValue(EmptyStateDraftTextProperty, value);
        }
        public string EmptyStateReadOnlyText
        {
            get => (string) GetValue(EmptyStateReadOnlyTextProperty);
            set => SetValue(EmptyStateReadOnlyTextProperty, value);
        }

        public bool IsEditable
        {
            get => (bool) GetValue(IsEditableProperty);
            // Code outside this class cannot use this setter, but IsEditableProperty and SetValue
            // are both public, so the value can still be assigned through the dependency property.
            private set => SetValue(IsEditableProperty, value);
        }

        public ICommand AddRowCommand
        {
            get => (ICommand) GetValue(AddRowCommandProperty);
            set => SetValue(AddRowCommandProperty, value);
        }

        public bool ShowAddRowButton
        {
            get => (bool) GetValue(ShowAddRowButtonProperty);
            set => SetValue(ShowAddRowButtonProperty, value);
        }

        public bool ShowEmptyState
        {
            get => (bool) GetValue(ShowEmptyStateProperty);
            set => SetValue(ShowEmptyStateProperty, value);
        }

        public bool ShowRequiredLegend
        {
            get => (bool) GetValue(ShowRequiredLegendProperty);
            set => SetValue(ShowRequiredLegendProperty, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so the EmptyStateText setter raises
        /// the event for "EmptyStateText" without passing a string.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
