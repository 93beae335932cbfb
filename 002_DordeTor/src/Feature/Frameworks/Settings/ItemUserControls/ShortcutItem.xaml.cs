/*
 * Renders one Shortcut as a row of key elements joined by plus signs, with the shortcut's target
 * text shown beside them. While the control is activated, DataContext is pushed into ViewModel,
 * and each new ViewModel rebuilds the key panel from scratch.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DordeTor.Library.Feature.Frameworks.Settings.Shortcuts;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Frameworks.Settings.ItemUserControls
{
	public partial class ShortcutItem
	{
		public ShortcutItem()
		{
			InitializeComponent();

			this.WhenActivated( disposables =>
			{
				// ViewModel follows DataContext, so whatever object the host assigns as
				// DataContext drives everything below.
				this.WhenAnyValue( v => v.DataContext )
					.BindTo( this, v => v.ViewModel )
					.AddTo( disposables );

				this.WhenAnyValue( x => x.ViewModel )
					.Subscribe(
						() =>
						{
							// Clearing first means a new ViewModel replaces the previous keys
							// instead of adding to them.
							shortcutItemPanel.Children.Clear();
							foreach( var panel in BuildShortcutItem( ViewModel ) )
							{
								shortcutItemPanel.Children.Add( panel );
							}
						}
					).AddTo( disposables );

				this.OneWayBind( ViewModel, vm => vm.ShortcutTo, v => v.shortcutName.Text ).AddTo( disposables );
			} );
		}

		static ContentControl BuildButtonForKeybinding( string content )
		{
			// IsHitTestVisible is false, so the button only draws a key-cap background and never
			// reacts to the mouse.
			return new Button
			{
				Content = new Ui.TextBlock
				{
					Text = content,
					Margin = new Thickness( 5 ),
				},
				Background = new ImageBrush
				{
					ImageSource = ImageLoader.LoadPackImage( "Assets/shortcutbutton.png", "pack://application:,,,/DordeTor;component/" ),
					Stretch = Stretch.Fill
				},
				BorderThickness = new Thickness( 0 ),
				Margin = new Thickness( 5 ),
				IsHitTestVisible = false,
				MinWidth = 24,
			};
		}

		static List<FrameworkElement> BuildShortcutItem( Shortcut shortcut )
		{
			var elements = new List<FrameworkElement>();

			for( var i = 0; i < shortcut.Keybindings.Length; ++i )
			{
				var keybinding = shortcut.Keybindings[i];

				if( keybinding.HasButtonBackground )
				{
					elements.Add( BuildButtonForKeybinding( keybinding.Content ) );
				}
				else
				{
					elements.Add( new Ui.TextBlock { Text = keybinding.Content } );
				}

				// A separator goes only between keys: three keybindings give key, +, key, +, key
				// (five elements), and a single keybinding gets no separator.
				if( i + 1 < shortcut.Keybindings.Length )
				{
					elements.Add( new Ui.TextBlock { Text = " + " } );
				}
			}

			return elements;
		}
	}
}
