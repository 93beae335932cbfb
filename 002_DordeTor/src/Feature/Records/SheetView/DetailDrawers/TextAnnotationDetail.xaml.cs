/*
 * Shows a text annotation for editing in a detail drawer. The constructor builds the view model
 * from the text, events and area, and disposes it once the drawer has finished closing. While the
 * view is activated, the text and the border flag bind two-way, and the layer items and selection
 * bind one-way. All of these bindings, and the layers combo box, are released on deactivation.
 */
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using DordeTor.Dialogs;
using DordeTor.Ui;
using DordeTor.Ui.Utils;

using Text = DordeTor.Library.DataModels.Annotations.Text;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
	public class TextAnnotationDetailBase : ViewForUserControl<TextAnnotationDetailViewModel, TextAnnotationDetail>
	{
	}

	/// <summary>
	///   Interaction logic for TextAnnotationDetail.xaml
	/// </summary>
	public partial class TextAnnotationDetail : IDetailDrawer
	{
		public TextAnnotationDetail(Text text, DordeTorEvents events, ApplicationArea area)
		{
			// Clearing DataContext locally before the XAML loads stops the control from inheriting
			// its parent's context until activation binds it to the view model.
			DataContext = null;
			InitializeComponent();
			ViewModel = new TextAnnotationDetailViewModel(text, events, area, DialogHelper.CreateLayer);
			Drawer.CloseCompleted += delegate { ViewModel?.Dispose(); };

			this.WhenActivated(disposables =>
			{
				this.WhenAnyValue(v => v.ViewModel)
					.BindTo(this, x => x.DataContext)
					.AddTo(disposables);
				
				// The shared detail-drawer bindings are tied to the same activation scope as the
				// bindings below.
				this.BindDetailDrawerBase(ViewModelBase, disposables); 
				this.Bind(ViewModel,
						vm => vm.Text,
						v => v.textTextBox.Text)
					.AddTo(disposables);
				this.Bind(ViewModel,
						vm => vm.HasBorder,
						v => v.hasBorderSwitch.IsChecked)
					.AddTo(disposables);
				this.OneWayBind(ViewModel,
						vm => vm.Layers.Items,
						v => v.layersComboBox.BindableItemsSource)
					.AddTo(disposables);
				this.OneWayBind(ViewModel,
						vm => vm.Layers.SelectedItems,
						v => v.layersComboBox.SelectedItems)
					.AddTo(disposables);
				// The layers combo box is disposed with the activation scope, each time the view
				// deactivates.
				disposables.Add(layersComboBox);
			});
		}

		public DetailDrawer Drawer => detailDrawer;
		public DetailDrawerViewModelBase ViewModelBase => ViewModel;

		public void FocusTextField(bool shouldSelectAll)
		{
			this.FullFocus();
			textTextBox.FullFocus();

			if(shouldSelectAll)
			{
				textTextBox.SelectAll();
			}
			else
			{
				// The TextBox clamps the index to the text length, so int.MaxValue puts the caret
				// after the last character.
				textTextBox.CaretIndex = int.MaxValue;
			}
		}
	}
}
