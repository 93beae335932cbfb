/*
 * Extends the WPF ItemsControl so items can be shown by naming a control type instead of writing a
 * template. Setting ItemType builds a DataTemplate around that type and installs it as
 * ItemTemplate, and the static constructor makes the control use a default style keyed to this
 * type.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
	public class ItemsControl : System.Windows.Controls.ItemsControl
	{
		public static readonly DependencyProperty ItemTypeProperty = DependencyProperty.Register("ItemType",
			typeof(Type), typeof(ItemsControl), new UIPropertyMetadata(null, ItemTypeChanged));
		public static readonly DependencyProperty ItemColumnsProperty = DependencyProperty.Register("ItemColumns",
			typeof(int), typeof(ItemsControl), new UIPropertyMetadata(1, null));

		public Type ItemType
		{
			get
			{
				return (Type)GetValue(ItemTypeProperty);
			}
			set
			{
				SetValue(ItemTypeProperty, value);
			}
		}
		
		public int ItemColumns
		{
			get
			{
				return (int)GetValue(ItemColumnsProperty);
			}
			set
			{
				SetValue(ItemColumnsProperty, value);
			}
		}

		static ItemsControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ItemsControl), new FrameworkPropertyMetadata(typeof(ItemsControl)));
		}

		/// <summary>
		/// Runs on every ItemType change. A null new value leaves the previously built ItemTemplate
		/// in place, so clearing ItemType does not remove the template.
		/// </summary>
		public static void ItemTypeChanged(Object sender, DependencyPropertyChangedEventArgs args)
		{
			ItemsControl ctrl = sender as ItemsControl;
			if (ctrl == null)
				return;

			Type t = args.NewValue as Type;
			if (t != null)
			{
				DataTemplate data = new DataTemplate();
				data.VisualTree = new FrameworkElementFactory(t);
				ctrl.ItemTemplate = data;
			}
		}
	}
}
