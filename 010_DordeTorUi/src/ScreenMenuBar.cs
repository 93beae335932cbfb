/*
 * Lays out a search box and a row of menu buttons, moving buttons that do not fit into a popup
 * opened by an overflow button. Measure records each item's desired width in itemWidths. When the
 * size changed or Items was replaced, Arrange runs LayoutItems, which uses those widths to split
 * items between ItemsContainer and OverflowItemsContainer and then sizes the search box. The
 * search text is kept in step in both directions between SearchText and the templated text box.
 * OnApplyTemplate throws if the template lacks overflowButton or PART_SearchTextBox.
 */
using JetBrains.Annotations;
using DordeTor.Ui.AutomationPeers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Ui
{
	[TemplatePart(Name = "PART_SearchTextBox", Type = typeof(TextBox))]
	public class ScreenMenuBar : System.Windows.Controls.Control
	{
		private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> overflowCommand;

		[UsedImplicitly]
		public static readonly DependencyProperty ShowSearchBoxProperty = DependencyProperty.Register("ShowSearchBox", typeof(bool), typeof(ScreenMenuBar), new PropertyMetadata(true));

		[UsedImplicitly]
		public static readonly DependencyProperty EnableSearchBoxProperty = DependencyProperty.Register("EnableSearchBox", typeof(bool), typeof(ScreenMenuBar), new PropertyMetadata(true));

		[UsedImplicitly]
		public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(ScreenMenuBar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSearchTextChanged));

		[UsedImplicitly]
		public static readonly DependencyProperty PlaceholderSearchTextProperty = DependencyProperty.Register("PlaceholderSearchText", typeof(string), typeof(ScreenMenuBar));

		[UsedImplicitly]
		public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(ImmutableList<MenuBarButton>), typeof(ScreenMenuBar), new PropertyMetadata(ImmutableList<MenuBarButton>.Empty, OnItemsChanged));

		/// <summary>
		/// Set when Items changes, so the next arrange relays out even if the bounds are the same.
		/// </summary>
		private bool forceLayout;

		/// <summary>
		/// Bounds of the last arrange. An unchanged size with no forced layout skips LayoutItems.
		/// </summary>
		private Size previousArrangeBounds;

		public bool SearchTextBoxHasFocus => SearchTextBox?.IsFocused ?? false;

		public event Action SearchTextBoxGotFocus;

		public TextBox SearchTextBox
		{
			get;
			private set;
		}

		public Button OverflowButton
		{
			get;
			private set;
		}

		public Popup OverflowPopup
		{
			get;
			private set;
		}

		public MarginStackPanel ItemsContainer
		{
			get;
			private set;
		}

		public MarginStackPanel OverflowItemsContainer
		{
			get;
			private set;
		}

		public bool ShowSearchBox
		{
			get
			{
				return (bool)GetValue(ShowSearchBoxProperty);
			}
			set
			{
				SetValue(ShowSearchBoxProperty, value);
			}
		}

		public bool EnableSearchBox
		{
			get
			{
				return (bool)GetValue(EnableSearchBoxProperty);
			}
			set
			{
				SetValue(EnableSearchBoxProperty, value);
			}
		}

		public string SearchText
		{
			get
			{
				return (string)GetValue(SearchTextProperty);
			}
			set
			{
				SetValue(SearchTextProperty, value);
			}
		}

		public string PlaceholderSearchText
		{
			get
			{
				return (string)GetValue(PlaceholderSearchTextProperty);
			}
			set
			{
				SetValue(PlaceholderSearchTextProperty, value);
			}
		}

		public ImmutableList<MenuBarButton> Items
		{
			get
			{
				return (ImmutableList<MenuBarButton>)GetValue(ItemsProperty);
			}
			set
			{
				SetValue(ItemsProperty, value);
			}
		}

		private const double OverflowButtonWidth = 48.0;

		private const double SearchTextBoxMaxWidth = 346.0;

		/// <summary>
		/// Pairs each item with the width it asked for at the last measure; LayoutItems reads it in
		/// item order.
		/// </summary>
		private ImmutableList<Tuple<FrameworkElement, double>> itemWidths = ImmutableList<Tuple<FrameworkElement, double>>.Empty;

		static ScreenMenuBar()
		{
			// The default style is looked up under this type, so the theme supplies the template
			// that OnApplyTemplate reads.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ScreenMenuBar), new FrameworkPropertyMetadata(typeof(ScreenMenuBar)));
		}

		public ScreenMenuBar()
		{
			// Opening the popup needs OverflowPopup, so the command works only after the template
			// has been applied.
			overflowCommand = DordeTor.Utils.ReactiveCommandEx.Create(delegate
			{
				OverflowPopup.IsOpen = true;
			});
		}

		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new GenericAutomationPeer(this);
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			OverflowButton = (Button)base.Template.FindName("overflowButton", this);
			OverflowPopup = (Popup)base.Template.FindName("overflowPopup", this);
			ItemsContainer = (MarginStackPanel)base.Template.FindName("items", this);
			OverflowItemsContainer = (MarginStackPanel)base.Template.FindName("overflowItems", this);
			OverflowButton.Command = overflowCommand;
			// A reapplied template brings a new text box, so the old one is unhooked and stops
			// pushing its text into SearchText.
			if (SearchTextBox != null)
			{
				SearchTextBox.TextChanged -= SearchTextBox_TextChanged;
			}
			SearchTextBox = (TextBox)base.Template.FindName("PART_SearchTextBox", this);
			// The text box starts with the current SearchText, which may have been set before the
			// template existed.
			SearchTextBox.Text = SearchText;
			SearchTextBox.TextChanged += SearchTextBox_TextChanged;
			SearchTextBox.GotFocus += delegate
			{
				this.SearchTextBoxGotFocus?.Invoke();
			};
		}

		protected override Size MeasureOverride(Size constraint)
		{
			// Reset first so that an empty Items leaves no widths from an earlier pass.
			itemWidths = ImmutableList<Tuple<FrameworkElement, double>>.Empty;
			if (Items?.IsEmpty ?? true)
			{
				return new Size(0.0, 0.0);
			}
			double width = 0.0;
			double height = 0.0;
			foreach (MenuBarButton item in Items)
			{
				item.Measure(constraint);
				itemWidths = itemWidths.Add(Tuple.Create((FrameworkElement)item, item.DesiredSize.Width));
				// Each item counts with 8 pixels of spacing, the search box does too, and 16 is
				// added at the end. Two items of 40 and 60 and a 200 wide search box give 48 + 68
				// + 208 + 16 = 340, which is then clamped to the constraint.
				width += 8.0 + item.DesiredSize.Width;
				height = Math.Max(height, item.DesiredSize.Height);
			}
			if (ShowSearchBox)
			{
				SearchTextBox.Measure(constraint);
				width += 8.0 + SearchTextBox.DesiredSize.Width;
				height = Math.Max(height, SearchTextBox.DesiredSize.Height);
			}
			width += 16.0;
			width = Math.Min(width, constraint.Width);
			height = Math.Min(height, constraint.Height);
			return new Size(width, height);
		}

		protected override Size ArrangeOverride(Size arrangeBounds)
		{
			// base.ArrangeOverride still arranges the template children every time; only the
			// redistribution of items is skipped.
			if (forceLayout || previousArrangeBounds != arrangeBounds)
			{
				LayoutItems(arrangeBounds);
				forceLayout = false;
			}
			previousArrangeBounds = arrangeBounds;
			return base.ArrangeOverride(arrangeBounds);
		}

		public void ClearSearch()
		{
			// The property change callback passes the empty string on to the text box.
			SearchText = "";
		}

		public void FocusSearch()
		{
			SearchTextBox?.SelectAll();
			SearchTextBox?.FullFocus();
		}

		public void SetSearch(string searchText)
		{
			// A null or empty argument keeps the current text. The box is focused with its text
			// selected either way.
			if (!string.IsNullOrEmpty(searchText))
			{
				SearchText = searchText;
			}
			FocusSearch();
		}

		private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			// OnSearchTextChanged then writes the same string back to the text box. An equal
			// dependency property value is not a change, so the two handlers do not loop.
			SearchText = SearchTextBox.Text;
		}

		private static void OnSearchTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ScreenMenuBar screenMenuBar = (ScreenMenuBar)d;
			if (screenMenuBar.SearchTextBox != null)
			{
				screenMenuBar.SearchTextBox.Text = (string)e.NewValue;
			}
		}

		private static void OnItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ScreenMenuBar menuBar = (ScreenMenuBar)d;
			// The invalidation is posted to the dispatcher, so it runs after the current call
			// returns. forceLayout makes that pass relay out even when the size has not changed.
			menuBar.forceLayout = true;
			Action action = delegate
			{
				menuBar.InvalidateMeasure();
				menuBar.InvalidateArrange();
			};

			menuBar.Dispatcher.InvokeAsync(action);
		}

		/// <summary>
		/// Walks the items from last to first, keeping each in the bar while its width, the room
		/// already taken and the overflow button fit. Once one item overflows, every earlier item
		/// overflows too. Example with the search box shown, width 600 and items of 80, 100 and
		/// 120: the base is 16 + 346 + 4 = 366. 120 fits (538), raising the base to 494. 100 fits
		/// alone (598) but not with 80 (686), so 100 and 80 overflow.
		/// </summary>
		private void LayoutItems(Size bounds)
		{
			if (this.ItemsContainer == null || this.OverflowItemsContainer == null)
			{
				return;
			}

			ImmutableList<Tuple<FrameworkElement, double>> widths = this.itemWidths ?? ImmutableList<Tuple<FrameworkElement, double>>.Empty;
			// Starts as the overflow button's width and is used only to size the search box at the
			// end.
			double reservedWidth = 48.0;
			List<FrameworkElement> desiredItems = new List<FrameworkElement>();
			List<FrameworkElement> desiredOverflowItems = new List<FrameworkElement>();
			double setAddedWidth = 0.0;
			void AddToItems(int index)
			{
				// Inserting at the front keeps visible items in Items order while the loop runs
				// backwards. Each one counts its width plus 8.
				desiredItems.Insert(0, widths[index].Item1);
				setAddedWidth += widths[index].Item2 + 4.0 + 4.0;
			}
			void AddToOverflow(int index)
			{
				desiredOverflowItems.Add(widths[index].Item1);
			}
			void ReconcileRemoves(MarginStackPanel container, List<FrameworkElement> desired)
			{
				// Keeps OverflowButton and SearchTextBox even when they sit in a container. Other
				// children not wanted there are removed, and the index advances only past kept
				// children.
				if (container.Children.Count <= 0)
				{
					return;
				}
				int childIndex = 0;
				while (true)
				{
					if (!desired.Contains<UIElement>(container.Children[childIndex]) && container.Children[childIndex] != OverflowButton && container.Children[childIndex] != SearchTextBox)
					{
						container.Children.RemoveAt(childIndex);
					}
					else
					{
						childIndex++;
					}
					if (childIndex >= container.Children.Count)
					{
						break;
					}
				}
			}
			// Moves or inserts each wanted element to its position, removing it first so it is
			// never in the container twice.
			void ReconcileAdditions(MarginStackPanel container, List<FrameworkElement> desired)
			{
				for (int childIndex = 0; childIndex < desired.Count; childIndex++)
				{
					if (container.Children.Count <= childIndex || container.Children[childIndex] != desired[childIndex])
					{
						container.Children.Remove(desired[childIndex]);
						container.Children.Insert(childIndex, desired[childIndex]);
					}
				}
			}
			setAddedWidth += 16.0;
			if (ShowSearchBox)
			{
				setAddedWidth += SearchTextBoxMaxWidth + 4.0;
			}
			for (int i = widths.Count - 1; i >= 0; i--)
			{
				double itemWidth = widths[i].Item2;
				double totalCurrentItemWidth = itemWidth + 4.0;
				if (desiredOverflowItems.Count > 0)
				{
					AddToOverflow(i);
					continue;
				}
				// The item fits with room left for the overflow button.
				if (bounds.Width > setAddedWidth + totalCurrentItemWidth + OverflowButtonWidth)
				{
					AddToItems(i);
					continue;
				}
				// The first item is kept even if it alone is too wide, since no item overflowed
				// before it. Its width replaces the reserve used for the search box.
				if (i == 0 && setAddedWidth + totalCurrentItemWidth > bounds.Width)
				{
					reservedWidth = itemWidth;
					AddToItems(i);
					continue;
				}
				if (setAddedWidth + totalCurrentItemWidth > bounds.Width)
				{
					AddToOverflow(i);
					continue;
				}
				// The item fits but the overflow button would not. It stays only if every earlier
				// item, counted with 8 pixels each, fits too; otherwise the overflow button is
				// needed anyway.
				double remainingWidth = widths.Take(i).Sum((Tuple<FrameworkElement, double> x) => x.Item2 + 8.0);
				if (setAddedWidth + totalCurrentItemWidth + remainingWidth > bounds.Width)
				{
					AddToOverflow(i);
				}
				else
				{
					AddToItems(i);
				}
			}
			if (desiredOverflowItems.Count > 0)
			{
				OverflowButton.Visibility = Visibility.Visible;
			}
			else
			{
				OverflowButton.Visibility = Visibility.Collapsed;
			}
			// All removals run before additions, so an item moving between the bar and the popup
			// leaves its old panel before it joins the new one, as an element can have only one
			// parent.
			ReconcileRemoves(ItemsContainer, desiredItems);
			ReconcileRemoves(OverflowItemsContainer, desiredOverflowItems);
			ReconcileAdditions(ItemsContainer, desiredItems);
			ReconcileAdditions(OverflowItemsContainer, desiredOverflowItems);
			if (desiredItems.Count == 0 && desiredOverflowItems.Count == 0)
			{
				reservedWidth = 0.0;
			}
			double searchBoxWidth = SearchTextBoxMaxWidth;
			// The search box shrinks when the bar is narrower than the reserve plus its 346
			// maximum. At width 300 with the 48 reserve it gets 300 - 48 - 16 = 236, and never
			// less than 25.
			if (bounds.Width < reservedWidth + SearchTextBoxMaxWidth)
			{
				searchBoxWidth = bounds.Width - reservedWidth - 16.0;
				searchBoxWidth = Math.Max(25.0, searchBoxWidth);
			}
			SearchTextBox.Width = searchBoxWidth;
			ItemsContainer.MaxWidth = bounds.Width;
		}
	}
}
