/*
 * Extends the WPF date picker with two-way binding of the selected date, optional blocking of past
 * dates, and typed-date parsing in the current culture's short date format. The template parts are
 * captured when the template is applied. Handlers are attached on Loaded and removed on Unloaded.
 * Selection changes flow out through SelectedDateBindable, and values coming in from the binding
 * clear the blackouts before setting SelectedDate. Blackouts are rebuilt after every selection
 * change while BlackoutPastDates is on.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DordeTor.Ui
{
  public class DatePicker : System.Windows.Controls.DatePicker, IRequiredControl
  {
    protected DatePickerTextBox textBox;
    protected Popup calendarPopup;
    protected CalendarDayButton calendarDayButton;
    protected System.Windows.Controls.Button calendarTodayButton;

    /// <summary>
    /// Read once in the static constructor, so later changes to the thread culture do not affect
    /// placeholder text or parsing.
    /// </summary>
    private static readonly string shortDatePattern;

    public static readonly DependencyProperty EagerlyValidateRequiredFieldsProperty = DependencyProperty.Register("EagerlyValidateRequiredFields", typeof(bool), typeof(DatePicker),
                                                                                                                      new PropertyMetadata(false));

    public static readonly DependencyProperty IsRequiredProperty =
        DependencyProperty.Register("IsRequired", typeof(bool), typeof(DatePicker), new UIPropertyMetadata(false));

    public static readonly DependencyProperty IsValidProperty =
        DependencyProperty.Register("IsValid", typeof(bool), typeof(DatePicker), new UIPropertyMetadata(true));

    public static readonly DependencyProperty BlackoutPastDatesProperty =
        DependencyProperty.Register("BlackoutPastDates", typeof(bool), typeof(DatePicker), new UIPropertyMetadata(false));

    /// <summary>
    /// Two-way by default, so a plain binding both receives user selections and pushes values into
    /// SelectedDate through BindableSelectedItemChanged.
    /// </summary>
    public static readonly DependencyProperty SelectedDateBindableProperty =
        DependencyProperty.Register(
            "SelectedDateBindable",
            typeof(DateTime?),
            typeof(DatePicker),
            new FrameworkPropertyMetadata(null,
                                          FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                          BindableSelectedItemChanged));

    static DatePicker()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(DatePicker),
                                               new FrameworkPropertyMetadata(typeof(DatePicker)));
      shortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      Loaded += DatePicker_Loaded;
      Unloaded += DatePicker_Unloaded;
      // Either part may be missing from a custom template, so later code checks these fields for
      // null.
      this.textBox           = (DatePickerTextBox) this.GetTemplateChild("PART_TextBox");
      this.calendarPopup     = (Popup) this.GetTemplateChild("PART_Popup");
    }

    /// <summary>
    /// If the selected date is in the past, everything except that date up to yesterday is blacked
    /// out, so an existing past value stays valid. With today the 10th and the 5th selected, the
    /// blocked ranges are MinValue to the 4th and the 6th to the 9th. With no selection or a date
    /// from today on, all past dates are blacked out.
    /// </summary>
    private static void EvaluateBlackoutDates(DatePicker datePicker)
    {
      if (datePicker != null && datePicker.BlackoutPastDates)
      {
        // Starts from an empty collection so ranges from an earlier selection do not pile up.
        datePicker.BlackoutDates.Clear();

        if (datePicker.SelectedDateBindable.HasValue)
        {
          var dt = datePicker.SelectedDateBindable.Value;

          if (dt.Date < DateTime.Now.Date)
          {
            datePicker.BlackoutDates.Add(new CalendarDateRange(DateTime.MinValue, dt.AddDays(-1)));
            datePicker.BlackoutDates.Add(new CalendarDateRange(dt.AddDays(1), DateTime.Now.AddDays(-1)));
            return;
          }
        }

        datePicker.BlackoutDates.AddDatesInPast();
      }
    }

    /// <summary>
    /// Turns on both required-field flags together for the IRequiredControl contract.
    /// </summary>
    public void TurnOnValidation()
    {
      this.EagerlyValidateRequiredFields = true;
      this.IsRequired                    = true;
    }

    private void DatePicker_Loaded(object sender, RoutedEventArgs e)
    {
      if (this.textBox != null)
      {
        this.textBox.TextChanged += this.TextBoxOnTextChanged;
        if (this.textBox.Template.FindName("innerTextBox", this.textBox) is TextBox innerTextbox)
        {
          // Shows the date format the user must type, in upper case, for example dd/MM/yyyy shown
          // as DD/MM/YYYY.
          innerTextbox.PlaceholderText = shortDatePattern.ToUpper();
        }
      }

      // The selection handler is always attached; blackouts are evaluated only if past dates are blocked.
      if (this.BlackoutPastDates)
      {
        EvaluateBlackoutDates(this);
      }

      this.SelectedDateChanged += this.DatePicker_SelectedDateChanged;

      if (this.calendarPopup != null)
      {
        this.calendarPopup.Opened += this.CalendarPopup_Opened;
      }
    }

    /// <summary>
    /// Looks up the calendar's today button on the first opening only, because the popup content
    /// exists once it has opened. The result is cached until Unloaded clears it.
    /// </summary>
    private void CalendarPopup_Opened(object sender, EventArgs e)
    {
      if (this.calendarTodayButton == null)
      {
        if (this.calendarPopup?.Child is System.Windows.Controls.Calendar calendar)
        {
          if (calendar.Template.FindName("PART_Root", calendar) is StackPanel stackPanel)
          {
            if (stackPanel.FindName("PART_CalendarItem") is CalendarItem calendarItem)
            {
              this.calendarTodayButton = (System.Windows.Controls.Button) calendarItem.Template.FindName("PART_TodayButton", calendarItem);
              if (this.calendarTodayButton != null)
              {
                this.calendarTodayButton.Click += this. CalendarTodayButton_Click;
              }
            }
          }
        }
      }
    }

    private void CalendarTodayButton_Click(object sender, RoutedEventArgs e)
    {
      // Only moves the visible month to today; the selection is not changed.
      this.DisplayDate = DateTime.Today;
    }

    private void DatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
    {
      // Pushes the new date out to the binding. The property callback clears the blackouts, so
      // they are rebuilt right after when BlackoutPastDates is on.
      this.SelectedDateBindable = this.SelectedDate;

      if (this.BlackoutPastDates)
      {
        EvaluateBlackoutDates(this);
      }
    }

    private void DatePicker_Unloaded(object sender, RoutedEventArgs e)
    {
      if (this.textBox != null)
      {
        this.textBox.TextChanged -= this.TextBoxOnTextChanged;
      }

      this.SelectedDateChanged -= this.DatePicker_SelectedDateChanged;
      if (this.calendarTodayButton != null)
      {
        this.calendarTodayButton.Click -= this.CalendarTodayButton_Click;
        // Cleared so the next Opened after a reload finds the button again and attaches a fresh
        // handler.
        this.calendarTodayButton = null;
      }

      if (this.calendarPopup != null)
      {
        this.calendarPopup.Opened -= this.CalendarPopup_Opened;
      }
    }

    /// <summary>
    /// Text is applied only when it matches the short date pattern exactly, so partial or
    /// differently formatted input leaves the selection unchanged. Dates inside a blackout range
    /// are ignored.
    /// </summary>
    private void TextBoxOnTextChanged(object sender, TextChangedEventArgs e)
    {
      if (DateTime.TryParseExact(this.textBox.Text,
                                 shortDatePattern,
                                 Thread.CurrentThread.CurrentCulture,
                                 DateTimeStyles.None,
                                 out DateTime result))
      {
        if (!this.BlackoutDates.Contains(result))
        {
          this.SelectedDate = result;
        }
      }
    }

    /// <summary>
    /// Blackouts are cleared before SelectedDate is assigned, so a bound date inside a blacked-out
    /// range can still be applied. DatePicker_SelectedDateChanged then rebuilds them when
    /// BlackoutPastDates is on.
    /// </summary>
    private static void BindableSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var datePicker = (DatePicker) d;
      datePicker.BlackoutDates.Clear();
      datePicker.SelectedDate = (DateTime?) e.NewValue;
    }

    public bool IsRequired
    {
      get { return (bool)GetValue(IsRequiredProperty); }
      set { SetValue(IsRequiredProperty, value); }
    }

    /// <summary>
    /// Defaults to true; nothing in this class writes it.
    /// </summary>
    public bool IsValid
    {
      get { return (bool)GetValue(IsValidProperty); }
      set { SetValue(IsValidProperty, value); }
    }

    public bool EagerlyValidateRequiredFields
    {
      get { return (bool)GetValue(EagerlyValidateRequiredFieldsProperty); }
      set { SetValue(EagerlyValidateRequiredFieldsProperty, value); }
    }

    public bool BlackoutPastDates
    {
      get { return (bool)GetValue(BlackoutPastDatesProperty); }
      set { SetValue(BlackoutPastDatesProperty, value); }
    }

    public DateTime? SelectedDateBindable
    {
      get { return (DateTime?)GetValue(SelectedDateBindableProperty); }
      set { SetValue(SelectedDateBindableProperty, value); }
    }
  }
}
