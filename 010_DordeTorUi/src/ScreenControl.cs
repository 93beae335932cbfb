/*
 * Hosts a screen's content inside a grid it builds itself and, in full-screen mode, adds a header
 * above it with a back button, a title and a menu bar. On initialization the content set by the
 * user is moved into a presenter in the left column. An empty panel in an auto-sized right column
 * is published as DetailDrawerContainer. SetupFullScreenControls creates the header and
 * RemoveFullScreenControls tears it down; Mode changes after initialization run that pair, while a
 * Mode set before it is applied once at the end of OnInitialized. Layout is read only while the
 * header is built and has no change callback.
 */
using JetBrains.Annotations;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DordeTor.Ui;

namespace DordeTor.Ui
{
	public class ScreenControl : UserControl
	{
		private ContentPresenter contentPresenter;

		private Grid containerGrid;

		private bool initialized = false;

		/// <summary>
		/// Non-null exactly while the header is present; RemoveFullScreenControls uses it as the
		/// sign that there is something to remove.
		/// </summary>
		private Grid fullScreenHeader;

		/// <summary>
		/// Kept so the MenuBar can be detached from its host when the header is removed, which lets
		/// a rebuilt header host the same instance again.
		/// </summary>
		private ContentControl menuBarHost;

		public ScreenControl()
		{
			// MenuBarProperty is registered without a default, so without this MenuBar would be
			// null and the header would host nothing.
			MenuBar = new ScreenMenuBar();
		}

		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);
			initialized = true;
			// The background falls back to white only in the designer; elsewhere a missing
			// BackgroundPrimaryBrush throws.
			containerGrid = new Grid
			{
				Background = ResourceHelper.FindResource("BackgroundPrimaryBrush", new SolidColorBrush(Colors.White))
			};
			// Column 0 takes all remaining width for the content, and column 1 sizes to whatever
			// is placed in the drawer panel.
			containerGrid.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Star)
			});
			containerGrid.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Auto)
			});
			contentPresenter = new ContentPresenter();
			contentPresenter.SetValue(Grid.ColumnProperty, 0);
			// Content is read before it is replaced by the container grid; reversing the two steps
			// would put the grid inside itself.
			contentPresenter.Content = base.Content;
			Grid grid = new Grid();
			grid.SetValue(Grid.ColumnProperty, 1);
			containerGrid.Children.Add(contentPresenter);
			containerGrid.Children.Add(grid);
			base.Content = containerGrid;
			DetailDrawerContainer = grid;
			// A Mode set before initialization was ignored by OnModeChanged, so it is applied here
			// instead.
			if (Mode == ScreenControlMode.FullScreen)
			{
				SetupFullScreenControls();
			}
		}

		/// <summary>
		/// Changes before initialization are ignored because the grid does not exist yet. Each
		/// change after it removes any existing header and rows, and adds them again only in full-screen mode.
		/// </summary>
		private static void OnModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ScreenControl screenControl = (ScreenControl)d;
			if (screenControl.initialized)
			{
				screenControl.RemoveFullScreenControls();
				if (screenControl.Mode == ScreenControlMode.FullScreen)
				{
					screenControl.SetupFullScreenControls();
				}
			}
		}

		/// <summary>
		/// Undoes SetupFullScreenControls. The menu bar is detached first so it has no parent when
		/// the header is rebuilt. Then the header, both rows and the row assignments go, leaving
		/// the single-row layout built in OnInitialized.
		/// </summary>
		private void RemoveFullScreenControls()
		{
			if (fullScreenHeader == null)
			{
				return;
			}
			menuBarHost.Content = null;
			containerGrid.Children.Remove(fullScreenHeader);
			containerGrid.RowDefinitions.Clear();
			contentPresenter.ClearValue(Grid.RowProperty);
			DetailDrawerContainer.ClearValue(Grid.RowProperty);
			fullScreenHeader = null;
			menuBarHost = null;
		}

		private void SetupFullScreenControls()
		{
			// Row 0 sizes to the header, and row 1 takes the rest for the content and the drawer.
			containerGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Auto)
			});
			containerGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1.0, GridUnitType.Star)
			});
			Grid grid = new Grid
			{
				Background = ResourceHelper.MenuBackground
			};
			grid.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1.0, GridUnitType.Auto)
			});
			// With PrioritizeMenuBar the title and the menu bar share the space after the back
			// button 20 to 80. With 1000 pixels left, the title gets 200 and the menu bar 800, and
			// the title never goes under 100. Otherwise the menu bar takes only its desired width
			// and the title gets the rest.
			if (Layout == ScreenControlLayout.PrioritizeMenuBar)
			{
				grid.ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = new GridLength(20.0, GridUnitType.Star),
					MinWidth = 100.0
				});
				grid.ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = new GridLength(80.0, GridUnitType.Star)
				});
			}
			else
			{
				grid.ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = new GridLength(1.0, GridUnitType.Star),
					MinWidth = 100.0
				});
				grid.ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = new GridLength(1.0, GridUnitType.Auto)
				});
			}
			// The header spans both content columns and, with no row set, sits in row 0.
			Grid.SetColumnSpan(grid, 2);
			containerGrid.Children.Add(grid);
			fullScreenHeader = grid;
			Button button = new Button
			{
				Width = ResourceHelper.ExtraLargeUnit,
				ButtonHeight = ResourceHelper.ExtraLargeUnit,
				Theme = ButtonTheme.GhostDark,
				ToolTip = DordeTor.Localization.Resources.Back,
				Content = new BoundIcon
				{
					IconTemplate = ResourceHelper.ArrowLeft
				}
			};
			Grid.SetColumn(button, 0);
			System.Windows.Automation.AutomationProperties.SetAutomationId(button, "menuBackButton");
			Icon.SetIconSize(button, ResourceHelper.LargeIconUnit);
			grid.Children.Add(button);
			// Bound to this control's CloseCommand, so the back button follows later changes of
			// that property.
			System.Windows.Data.Binding binding = new System.Windows.Data.Binding("CloseCommand");
			binding.Source = this;
			button.SetBinding(Button.CommandProperty, binding);
			ContentPresenter contentPresenter = new ContentPresenter
			{
				Margin = ResourceHelper.ExtraSmallLeft,
				HorizontalAlignment = HorizontalAlignment.Left,
				VerticalAlignment = VerticalAlignment.Center
			};
			Grid.SetColumn(contentPresenter, 1);
			grid.Children.Add(contentPresenter);
			System.Windows.Data.Binding binding2 = new System.Windows.Data.Binding("Title");
			binding2.Source = this;
			contentPresenter.SetBinding(ContentPresenter.ContentProperty, binding2);
			ContentControl contentControl = new ContentControl
			{
				HorizontalAlignment = HorizontalAlignment.Stretch,
				HorizontalContentAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Stretch,
				Content = MenuBar
			};
			Grid.SetColumn(contentControl, 2);
			menuBarHost = contentControl;
			grid.Children.Add(contentControl);
			// this.contentPresenter is the field, not the local title presenter declared above.
			// Both it and the drawer move below the header.
			this.contentPresenter.SetValue(Grid.RowProperty, 1);
			DetailDrawerContainer.SetValue(Grid.RowProperty, 1);
		}

		public Panel DetailDrawerContainer
		{
			get
			{
				return (Panel)GetValue(DetailDrawerContainerProperty);
			}
			private set
			{
				SetValue(DetailDrawerContainerProperty, value);
			}
		}

		[UsedImplicitly(ImplicitUseKindFlags.Assign, ImplicitUseTargetFlags.WithMembers)]
		public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(ScreenControlMode), typeof(ScreenControl), new PropertyMetadata(ScreenControlMode.Tab, OnModeChanged));

		[UsedImplicitly(ImplicitUseKindFlags.Access, ImplicitUseTargetFlags.WithMembers)]
		public static readonly DependencyProperty DetailDrawerContainerProperty = DependencyProperty.Register("DetailDrawerContainer", typeof(Panel), typeof(ScreenControl));

		[UsedImplicitly(ImplicitUseKindFlags.Access, ImplicitUseTargetFlags.WithMembers)]
		public static readonly DependencyProperty MenuBarProperty = DependencyProperty.Register("MenuBar", typeof(ScreenMenuBar), typeof(ScreenControl));

		[UsedImplicitly(ImplicitUseKindFlags.Access, ImplicitUseTargetFlags.WithMembers)]
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(object), typeof(ScreenControl));

		[UsedImplicitly(ImplicitUseKindFlags.Access, ImplicitUseTargetFlags.WithMembers)]
		public static readonly DependencyProperty CloseCommandProperty = DependencyProperty.Register("CloseCommand", typeof(ICommand), typeof(ScreenControl));

		[UsedImplicitly(ImplicitUseKindFlags.Access, ImplicitUseTargetFlags.WithMembers)]
		public static readonly DependencyProperty LayoutProperty = DependencyProperty.Register("Layout", typeof(ScreenControlLayout), typeof(ScreenControl), new PropertyMetadata(ScreenControlLayout.PrioritizeMenuBar));

		public ScreenMenuBar MenuBar
		{
			get
			{
				return (ScreenMenuBar)GetValue(MenuBarProperty);
			}
			set
			{
				SetValue(MenuBarProperty, value);
			}
		}

		public object Title
		{
			get
			{
				return GetValue(TitleProperty);
			}
			set
			{
				SetValue(TitleProperty, value);
			}
		}

		public ICommand CloseCommand
		{
			get
			{
				return (ICommand)GetValue(CloseCommandProperty);
			}
			set
			{
				SetValue(CloseCommandProperty, value);
			}
		}

		public ScreenControlMode Mode
		{
			get
			{
				return (ScreenControlMode)GetValue(ModeProperty);
			}
			set
			{
				SetValue(ModeProperty, value);
			}
		}

		public ScreenControlLayout Layout
		{
			get
			{
				return (ScreenControlLayout)GetValue(LayoutProperty);
			}
			set
			{
				SetValue(LayoutProperty, value);
			}
		}
	}
}
