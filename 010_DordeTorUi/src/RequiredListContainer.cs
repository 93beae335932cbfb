/*
 * A user control that reports whether a list of selected strings is empty, for use as a required
 * field. Replacing SelectedValues triggers a change callback that recomputes IsValid.
 * TurnOnValidation marks the control as required and checks it immediately. IsValid itself is
 * computed from the list alone and never reads IsRequired.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Windows;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui
{
  public class RequiredListContainer : System.Windows.Controls.UserControl, IRequiredControl
  {
    public static readonly DependencyProperty IsRequiredProperty;

    public static readonly DependencyProperty IsValidProperty;

    public static readonly DependencyProperty SelectedValuesProperty;

    public bool IsRequired
    {
      get { return (bool)GetValue(IsRequiredProperty); }
      set { SetValue(IsRequiredProperty, value); }
    }

    public bool IsValid
    {
      get { return (bool)GetValue(IsValidProperty); }
      set { SetValue(IsValidProperty, value); }
    }

    public ImmutableList<string> SelectedValues
    {
      get { return (ImmutableList<string>)GetValue(SelectedValuesProperty); }
      set { SetValue(SelectedValuesProperty, value); }
    }

    static RequiredListContainer()
    {
      IsRequiredProperty = DependencyProperty.Register("IsRequired", typeof(bool), typeof(RequiredListContainer),
        new UIPropertyMetadata(false));
      // IsValid starts true even though the default list is empty, because the value is only
      // recomputed on a change or when TurnOnValidation is called.
      IsValidProperty = DependencyProperty.Register("IsValid", typeof(bool), typeof(RequiredListContainer),
        new UIPropertyMetadata(true));
      // The change callback fires only when a different list instance is assigned, since an
      // ImmutableList cannot be modified in place.
      SelectedValuesProperty = DependencyProperty.Register("SelectedValues", typeof(ImmutableList<string>), typeof(RequiredListContainer),
        new UIPropertyMetadata(ImmutableList.Create<string>(), SelectedValueChanged));

      DefaultStyleKeyProperty.OverrideMetadata(typeof(RequiredListContainer), new FrameworkPropertyMetadata(typeof(RequiredListContainer)));
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
    }

    private static void SelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // The cast holds because this callback is registered only on this type's property.
      var requiredContainer = (RequiredListContainer)d;
      requiredContainer.UpdateValidation();
    }

    protected void UpdateValidation()
    {
      // True only when the list has at least one element.
      IsValid = SelectedValues.EmptyIfNull().Any();
    }

    public void TurnOnValidation()
    {
      // Setting IsRequired alone does not revalidate, because its metadata has no change callback;
      // the explicit call below makes an untouched empty list turn IsValid false right away.
      IsRequired = true;
      UpdateValidation();
    }
  }
}
