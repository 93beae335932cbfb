/*
 * Defines a templated WPF control for showing progress, whose look comes from a default style
 * keyed to this type. Its seven dependency properties (theme, caption text and font type,
 * orientation, state, state size and caption visibility) carry all its settings. The control adds
 * no behaviour of its own, so the template is what reads these values and draws them.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Utils;

namespace DordeTor.Ui
{
  public class ProgressIndicator : Control
  {
    /// <summary>
    /// These fields stay null until the static constructor below runs, and that constructor runs
    /// before any instance or static member of this type is used.
    /// </summary>
    public static readonly DependencyProperty ThemeProperty;
    public static readonly DependencyProperty CaptionProperty;
    public static readonly DependencyProperty IsHorizontalProperty;
    public static readonly DependencyProperty StateProperty;
    public static readonly DependencyProperty StateSizeProperty;
    public static readonly DependencyProperty ShowCaptionProperty;
    public static readonly DependencyProperty CaptionTypeProperty;

    public ControlTheme Theme
    {
      // GetValue returns the registered default when nothing has been set, so this cast never sees
      // a value that was never assigned.
      get { return (ControlTheme) GetValue(ThemeProperty); }
      set { SetValue(ThemeProperty, value); }
    }

    public string Caption
    {
      get { return (string) GetValue(CaptionProperty); }
      set { SetValue(CaptionProperty, value); }
    }

    public bool IsHorizontal
    {
      get { return (bool) GetValue(IsHorizontalProperty); }
      set { SetValue(IsHorizontalProperty, value); }
    }

    public ProgressState State
    {
      get { return (ProgressState) GetValue(StateProperty); }
      set { SetValue(StateProperty, value); }
    }

    public double StateSize
    {
      get { return (double) GetValue(StateSizeProperty); }
      set { SetValue(StateSizeProperty, value); }
    }

    public bool ShowCaption
    {
      get { return (bool) GetValue(ShowCaptionProperty); }
      set { SetValue(ShowCaptionProperty, value); }
    }

    public FontTypes CaptionType
    {
      get { return (FontTypes) GetValue(CaptionTypeProperty); }
      set { SetValue(CaptionTypeProperty, value); }
    }

    static ProgressIndicator()
    {
      // Theme and State are registered without AffectsRender, so changing them does not by itself
      // trigger a render pass; the template must react through its own bindings or triggers.
      ThemeProperty = DependencyProperty.Register("Theme", typeof(ControlTheme), typeof(ProgressIndicator), new FrameworkPropertyMetadata(ControlTheme.Light));
      // The caption defaults to an empty string rather than null, so the getter returns "" on a
      // fresh control.
      CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(ProgressIndicator), new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.AffectsRender));
      IsHorizontalProperty = DependencyProperty.Register("IsHorizontal", typeof(bool), typeof(ProgressIndicator), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));
      // State starts as Hidden, so a new indicator shows no progress state until a caller sets
      // one.
      StateProperty = DependencyProperty.Register("State", typeof(ProgressState), typeof(ProgressIndicator), new PropertyMetadata(ProgressState.Hidden));
      // StateSize defaults to 48 device-independent units.
      StateSizeProperty = DependencyProperty.Register("StateSize", typeof(double), typeof(ProgressIndicator), new FrameworkPropertyMetadata(48d, FrameworkPropertyMetadataOptions.AffectsRender));
      ShowCaptionProperty = DependencyProperty.Register("ShowCaption", typeof(bool), typeof(ProgressIndicator), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender));
      CaptionTypeProperty = DependencyProperty.Register("CaptionType", typeof(FontTypes), typeof(ProgressIndicator), new FrameworkPropertyMetadata(FontTypes.Title, FrameworkPropertyMetadataOptions.AffectsRender));
      // Points the default style lookup at this type's own key, so WPF applies the theme style
      // written for ProgressIndicator instead of the plain Control style.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(ProgressIndicator), new FrameworkPropertyMetadata(typeof(ProgressIndicator)));
    }
  }
}
