/*
 * A Grid that carries one extra dependency property, Context, which holds any object, defaults to
 * null, and asks for a re-render whenever it changes.
 */
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
  public class DataContextProvider : Grid
  {
    public static readonly DependencyProperty ContextProperty = DependencyProperty.Register("Context", typeof(object), typeof(DataContextProvider), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public object Context
    {
      get => GetValue(DataContextProvider.ContextProperty);
      set => SetValue(DataContextProvider.ContextProperty, value);
    }
  }
}
