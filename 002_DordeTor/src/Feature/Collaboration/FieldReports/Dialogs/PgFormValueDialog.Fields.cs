/*
 * Builds an edit form from a list of column descriptions each time the dialog is activated. A
 * column with presets becomes an editable combo box and any other column becomes a text box typed
 * by its numeric kind, each bound by the column's value name to the view model's
 * FormValueBeingEdited. Each field sits in a titled container in a wrap panel: numeric fields take
 * half the panel width, and the first of each adjacent numeric pair gets a right margin so the
 * pair shares a row. Change signals from all fields are merged to keep CanSave true while any
 * field has text. Typing a new item into a combo box fires a preset-select event that names the
 * column through a combo-box-to-value-name map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Ui.Converters;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ComboBox = DordeTor.Ui.ComboBox;
using Control = System.Windows.Controls.Control;
using TextBox = DordeTor.Ui.TextBox;
using PresetSelectionType = DordeTor.Library.Events.PresetSelectionType;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    /// <summary>
    ///     Interaction logic for PgFormValueDialog.xaml
    /// </summary>
    public partial class PgFormValueDialog :
        PgFormValueDialogBase, IDialog
    {
        private readonly FieldReportScreenViewModel fieldReportViewModel;
        private readonly string schema;
        private readonly DordeTorEvents events;
        /// <summary>
        /// Maps each generated combo box to its column's ValueName so ComboBoxOnNewItemEvent can
        /// report which field the new item belongs to.
        /// </summary>
        private Dictionary<ComboBox, string> valueNamesByComboBox = new Dictionary<ComboBox, string>();

        public PgFormValueDialog(
            ObservableCollectionEx<object> currentValues,
            List<Column> columnsMetadata,
            object selectedRow,
            FieldReportScreenViewModel fieldReportViewModel,
            string schema,
            string title,
            DordeTorEvents events)
        {
            this.fieldReportViewModel = fieldReportViewModel;
            this.schema = schema;
            this.events = events;
            InitializeComponent();
            // Casting selectedRow to dynamic defers choosing the view model constructor overload
            // until runtime, based on the row's actual type.
            ViewModel = new PgFormValueDialogViewModel(currentValues, columnsMetadata, title, (dynamic)selectedRow);

            this.WhenActivated(
                disposables =>
                {
                    // Wrapping this because the Designer context and IVIewFor<VM> base class messes with editor windows
                    this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext)
                        .AddTo(disposables);

                    // Collects one change signal per generated control; they are merged below to
                    // recompute CanSave.
                    var observables = new List<IObservable<Unit>>();
                    // Clearing the map and the panel first makes a second activation rebuild the
                    // fields instead of appending a duplicate set.
                    valueNamesByComboBox.Clear();
                    this.contentWrapPanel.Children.Clear();
                    var controls = new List<Control>();
                    // Indices of fields whose container gets a right margin; see
                    // GetRightPaddedElements.
                    var rightPaddedElements = GetRightPaddedElements(columnsMetadata);
                    for (int i = 0; i < columnsMetadata.Count; i++)
                    {
                        var columnMetadata = columnsMetadata[i];
                        var contentWithTitle = new ContentWithTitle
                            {
                                Title = columnMetadata.ColumnHeader
                            };
                        Control content;
                        var enumeratedPresets = columnMetadata.Presets.EmptyIfNull();
                        // A column with at least one preset gets an editable combo box listing the
                        // preset values; any other column gets a text box.
                        if (enumeratedPresets.Any())
                        {
                            var comboBox = new ComboBox
                                {
                                    PlaceholderText = columnMetadata.Placeholder,
                                    ItemsSource = enumeratedPresets.Select(x => x.Value),
                                    IsEditable = true,
                                    TextBoxContent = new BoundIcon
                                        {
                                            IconTemplate = ResourceHelper.FindResource<DataTemplate>("ChevronDown"),
                                        }
                                };

                                // The binding path is the column's ValueName on
                                // FormValueBeingEdited, so the edited object's property of that
                                // name holds the field's value.
                                comboBox.SetBinding(ComboBox.TextProperty, new Binding
                                    {
                                        Path = new PropertyPath(columnMetadata.ValueName),
                                        Source = ViewModel.FormValueBeingEdited,
                                    });

                            observables.Add(comboBox.WhenAnyValue(x => x.Text).ToUnit());
                            comboBox.NewItemEvent += ComboBoxOnNewItemEvent;
                            // Detaches the handler when this activation's disposables are
                            // disposed, matching the subscription just above.
                            disposables.Add(() => comboBox.NewItemEvent -= ComboBoxOnNewItemEvent);
                            content = comboBox;
                            controls.Add(comboBox);
                            valueNamesByComboBox.Add(comboBox, columnMetadata.ValueName);
                        }
                        else
                        {
                            // The text type is checked as integer first, then decimal, and
                            // otherwise falls back to normal text.
                            var textBox = new TextBox
                                {
                                    PlaceholderText = columnMetadata.Placeholder,
                                    TextType = columnMetadata.IsInteger()
                                        ? TextType.Integer
                                        : columnMetadata.IsDecimal()
                                            ? TextType.Decimal
                                            : TextType.Normal,
                                    PostDecimalPointDigitLimit = ValuedItem.PostDecimalPointDigitLimit
                                };

                            // For long times default to hours
                            if (columnMetadata.ItemValueFormatting == ItemValueFormatting.RoundedHours)
                            {
                                // Bounds the entered number to the range of hours a TimeSpan can
                                // represent.
                                textBox.MaxNumberLimit = TimeSpan.MaxValue.TotalHours;
                                textBox.MinNumberLimit = TimeSpan.MinValue.TotalHours;
                            }

                            // Large fields get a fixed height of three lines.
                            if (columnMetadata.SizeHint == SizeHint.Large)
                            {
                                textBox.MaxLines = 3;
                                textBox.MinLines = 3;
                            }

                            var binding = new Binding
                                {
                                    Path = new PropertyPath(columnMetadata.ValueName),
                                    Source = ViewModel.FormValueBeingEdited
                                };
                            if (columnMetadata.IsDecimal())
                            {
                                // Decimal columns pass their text through
                                // DecimalTruncatingConverter.FourDecimalPointLimiterInstance.
                                binding.Converter = DecimalTruncatingConverter.FourDecimalPointLimiterInstance;
                            }

                            textBox.SetBinding(TextBox.TextProperty, binding);
                            observables.Add(textBox.TextChangedObservable.ToUnit());
                            controls.Add(textBox);
                            content = textBox;
                        }

                        // The same 12 units are used as the right margin and subtracted in the
                        // half-width calculation, so a padded pair fits one row.
                        double padding = 12;
                        if (rightPaddedElements.Contains(i))
                        {
                            contentWithTitle.Margin = new Thickness(0, 0, padding, 0);
                        }

                        LambdaConverter widthConverter = null;
                        if (columnMetadata.IsNumeric())
                        {
                            // Numeric fields are (panel width − 12) / 2 wide. With a 500-wide
                            // panel each field is 244, and 244 + 12 + 244 = 500. For other fields
                            // the converter stays null, so they take the full panel width.
                            widthConverter = new LambdaConverter((object width) => ((double) width - padding) / 2);
                        }

                        // Binding to the wrap panel's ActualWidth by element name resizes every
                        // field whenever the panel resizes.
                        contentWithTitle.SetBinding(FrameworkElement.WidthProperty, new Binding
                            {
                                ElementName = nameof(contentWrapPanel),
                                Path = new PropertyPath(FrameworkElement.ActualWidthProperty.Name),
                                Converter = widthConverter
                            });
                        contentWithTitle.Content = content;
                        this.contentWrapPanel.Children.Add(contentWithTitle);
                    }

                    // Any change re-checks all fields, not only the one that changed. StartWith
                    // sets CanSave from prefilled values before the first edit. With no columns,
                    // Any is false and saving stays disabled.
                    observables
                        .Merge()
                        .Select(_ => controls.Any(CheckHasValue))
                        .StartWith(controls.Any(CheckHasValue))
                        .Subscribe(canSave => ViewModel.CanSave = canSave)
                        .AddTo(disposables);

                    // Queued at ContextIdle so focusing runs after higher-priority dispatcher work
                    // on the new controls; with no controls, the null-conditional skips it.
                    this.Dispatcher.InvokeAsync(() => controls.FirstOrDefault()?.Focus(), DispatcherPriority.ContextIdle);

                    this.OneWayBind(ViewModel, vm => vm.PrimaryCommand, v => v.PrimaryCommand)
                        .AddTo(disposables);
                });
        }

        /// <summary>
        /// Builds the preset-select event from the field report's identifiers, the schema, the
        /// combo box's value name and its current text, plus contributor count and type.
        /// </summary>
        private void ComboBoxOnNewItemEvent(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            events.PgFormPresetSelect.Fire(new PgFormPresetEventArgs(fieldReportViewModel.FieldReportUid,
                fieldReportViewModel.FieldReportTypeUid,
                NavigationSource.FieldReports,
                fieldReportViewModel.FieldReportUid,
                schema,
                comboBox.SelectedIndex == -1 ? PresetSelectionType.Custom : PresetSelectionType.Custom,
                valueNamesByComboBox.Get(comboBox),
                comboBox.Text,
                fieldReportViewModel.NumberOfContributors,
                fieldReportViewModel.ContributionType));
        }

        /// <summary>
        /// Pairs adjacent numeric columns left to right and marks the left one of each pair. After
        /// a pair is formed, the tracker resets so a third numeric column starts a new pair. For
        /// kinds N,N,N,T,N,N: index 1 pairs with 0, giving {0}; index 2 waits; index 3 breaks the
        /// run; index 4 waits; index 5 pairs with 4, giving {0,4}.
        /// </summary>
        private static HashSet<int> GetRightPaddedElements(List<Column> columnsMetadata)
        {
            var rightPaddedElements = new HashSet<int>();
            // int.MinValue acts as "no unpaired numeric column": i − 1 is at least −1, so it never
            // matches.
            int previousRightElement = int.MinValue;
            for (int i = 0; i < columnsMetadata.Count; i++)
            {
                var columnMetadata = columnsMetadata[i];
                if (columnMetadata.IsNumeric())
                {
                    if (i - 1 == previousRightElement)
                    {
                        rightPaddedElements.Add(i - 1);
                        previousRightElement = int.MinValue;
                    }
                    else
                    {
                        previousRightElement = i;
                    }
                }
            }

            return rightPaddedElements;
        }

        /// <summary>
        /// Reports whether a generated field has non-empty text; only the two generated control
        /// types are expected, and any other type throws.
        /// </summary>
        private bool CheckHasValue(Control control)
        {
            switch (control)
            {
                case TextBox textBox:
                    return !string.IsNullOrEmpty(textBox.Text);

                case ComboBox comboBox:
                    return !string.IsNullOrEmpty(comboBox.Text);

                default:
                    throw new SwitchCaseNotHandledException(control);
            }
        }
    }
}
