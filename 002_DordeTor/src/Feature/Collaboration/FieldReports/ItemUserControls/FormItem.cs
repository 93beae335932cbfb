/*
 * Renders one field report as a list item. On activation it builds its view model from a
 * FieldReport, or reuses a FormItemViewModel, taken from the DataContext. OnStateUpdated is
 * registered as a state watcher on the view model and, when the form allows it, on the form as
 * well, with both registrations tied to the activation's disposables. OnStateUpdated copies the
 * form's title, number, date and status, plus the question text, into the named elements. It also
 * reruns whenever FormItemQuestionText changes. FormItemUrn is only stored.
 */
using System.Reactive.Disposables;
using DordeTor.Feature.Collaboration.FieldReports.Converters;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using System;
using System.Windows;
using DordeTor.Feature.Collaboration.Tasks.Converters;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Collaboration.FieldReports.ItemUserControls
{
    public partial class FormItemBase : ViewForUserControl<FormItemViewModel, FormItem>
    {
    }

    public partial class FormItem : FormItemBase
    {
        public FormItem()
        {
            InitializeComponent();
            this.WhenActivated(WhenActivated);
        }

        /// <summary>
        /// Any other DataContext yields a null ViewModel and no watchers, so the item stays blank
        /// until it is activated again with a usable context.
        /// </summary>
        private void WhenActivated(CompositeDisposable disposables)
        {
            ViewModel = DataContext switch
            {
                FieldReport fieldReportModel => new FormItemViewModel(fieldReportModel),
                FormItemViewModel viewModel => viewModel,
                _ => null
            };

            if (ViewModel == null) return;
            ViewModel.AddStateWatcher(OnStateUpdated).AddTo(disposables);

            // A null result means the form takes no watcher, so only the view model's own watcher
            // stays registered.
            var watcher = ViewModel.Form.AddStateWatcherIfMutable(OnStateUpdated);
            if (watcher == null) return;
            watcher.AddTo(disposables);
        }


        private void OnStateUpdated()
        {
            // Without a view model the four text fields are emptied, and the question row and its
            // separator are hidden together.
            if (ViewModel == null)
            {
                title.Text = number.Text = createDate.Text = questionTextBlock.Text = "";
                questionTextBlock.Visibility = questionTextSeperator.Visibility = Visibility.Collapsed;
                return;
            }

            title.Text = ViewModel.Form.FieldReportType.Name;
            number.Text = IDNumberToStringConverter.Instance.Convert(ViewModel.Form.ReportNumber);
            questionTextBlock.Text = FormItemQuestionText;
            // The question block and its separator always share one visibility, derived from the
            // question text itself.
            questionTextBlock.Visibility = questionTextSeperator.Visibility = FormItemQuestionText.ToVisibility();
            // A form with no report date leaves the date text null.
            createDate.Text = ViewModel.Form.ReportDate?.ToShortDateString();
            statusTextBlock.Text = EnumMemberCache.GetLocalizedString(ViewModel.Form.Status);
            statusColorRect.Fill = FieldReportStatusToBrushConverter.Convert(ViewModel.Form.Status);
        }

        public static readonly DependencyProperty FormItemUrnProperty =
            DependencyProperty.Register(
                "FormItemUrn", typeof(string), typeof(FormItem),
                new PropertyMetadata(null));

        public string FormItemUrn
        {
            get { return (string) GetValue(FormItemUrnProperty); }
            set { SetValue(FormItemUrnProperty, value); }
        }

        public static readonly DependencyProperty FormItemQuestionTextProperty =
            DependencyProperty.Register(
                "FormItemQuestionText", typeof(string), typeof(FormItem),
                new PropertyMetadata(null, OnFormItemQuestionTextPropertyChanged));

        public string FormItemQuestionText
        {
            get { return (string) GetValue(FormItemQuestionTextProperty); }
            set { SetValue(FormItemQuestionTextProperty, value); }
        }


        /// <summary>
        /// Re-renders the item so a new question text shows at once, without waiting for the next
        /// state change.
        /// </summary>
        private static void OnFormItemQuestionTextPropertyChanged(
            DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var formItem = (FormItem) d;
            formItem.OnStateUpdated();
        }
    }
}
