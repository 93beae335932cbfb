/*
 * Lets the user list, reorder, open, create and delete a project's stamp definitions. The list
 * shows the view model's StampDefinitions. Drag and drop, row selection and the row buttons (whose
 * DataContext is a definition) change them inside Project.Edit transactions. After each reorder or
 * delete, a matching DordeTorEvents event is fired. Selecting a row, the edit button and the
 * create command all open the single-definition dialog through EditStampDefinition.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.Tasks.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Ui.DragDrop;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs {
    public partial class EditStampDefinitionsDialog : EditStampDefinitionsDialogBase {
        /// <summary>
        /// Passed on to the single-definition dialog and used to announce reorders and deletions.
        /// </summary>
        private readonly DordeTorEvents events;

        public EditStampDefinitionsDialog(Project project, DordeTorEvents events) {
            this.events = events;
            InitializeComponent();
            ViewModel = new EditStampDefinitionsDialogViewModel(project);

            // The list follows ViewModel.StampDefinitions only while the view is active; the
            // binding is disposed when it deactivates.
            this.WhenActivated(disposables => {
                this.OneWayBind(ViewModel, viewModel => viewModel.StampDefinitions, view => view.stampDefinitionListView.ItemsSource)
                    .AddTo(disposables);
            });

            ItemsControlDragDropManager<PunchDefinition> dragDropManager = new ItemsControlDragDropManager<PunchDefinition>(this.stampDefinitionListView, 5, true, false);

            dragDropManager.ProcessDrop += DragDropManagerOnProcessDrop;
            stampDefinitionListView.SelectionChanged += StampDefinitionListViewOnSelectionChanged;
            // The create button is hidden unless the project allows PermissionType.StampsUpdate;
            // opening existing rows is not gated here.
            newStampDefinitionButton.Visibility = project.IsActionAllowed(PermissionType.StampsUpdate).ToVisibility();
            newStampDefinitionButton.Command = ReactiveCommandEx.CreateFromTask(async () => await CreateStampDefinition());
        }

        /// <summary>
        /// Turns a drop into new Position values. NewIndex is an insertion slot counted while the
        /// dragged item is still in the list, so a downward move lands one lower and a drop past
        /// the end lands on the last position. A drop back onto the item's own position changes
        /// nothing and fires no event.
        /// </summary>
        private void DragDropManagerOnProcessDrop(object sender, ProcessDropEventArgs<PunchDefinition> e) {
            PunchDefinition droppedStampDefinition = e.DataItem;
            int droppedPosition = e.NewIndex;


            if (e.NewIndex >= ViewModel.StampDefinitions.Count) {
                droppedPosition = ViewModel.StampDefinitions.Count - 1;
            } else if (e.OldIndex < e.NewIndex) {
                droppedPosition = e.NewIndex - 1;
            }

            if (droppedPosition == e.OldIndex) {
                return;
            }
            
            // Example with four items at 0..3, moving item 0 to slot 2: it gets Position 1, the
            // item at 1 lies in OldIndex < p < NewIndex and drops to 0, and the item at 2 is
            // untouched. Moving item 3 up to slot 1 raises the items at 1 and 2 by one.
            ViewModel.Project.Edit(tx => {
                tx.Set(droppedStampDefinition, x => x.Position, droppedPosition);

                foreach (var d in ViewModel.StampDefinitions.Where(x => x != droppedStampDefinition)) {
                    if (e.OldIndex < d.Position && e.NewIndex > d.Position) {
                        tx.Set(d, x => x.Position, d.Position - 1);
                    } else if (e.OldIndex >= d.Position && e.NewIndex <= d.Position) {
                        tx.Set(d, x => x.Position, d.Position + 1);
                    }
                }
            });

            events.ReorderStampDefinition.Fire();
        }

        /// <summary>
        /// Selecting a row opens its editor right away, with the same dialog the edit button uses.
        /// </summary>
        private async void StampDefinitionListViewOnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (stampDefinitionListView.SelectedItem is PunchDefinition stampDefinition) {
                await EditStampDefinition(stampDefinition);
            }
        }

        private async void EditButtonOnClick(object sender, RoutedEventArgs e) {
            object dataContext = ((FrameworkElement) sender).DataContext;

            if (dataContext is PunchDefinition stampDefinition) {
                await EditStampDefinition(stampDefinition);
            }
        }

        private async void DeleteButtonOnClick(object sender, RoutedEventArgs e) {
            object dataContext = ((FrameworkElement) sender).DataContext;

            if (dataContext is PunchDefinition stampDefinition) {
                // Nothing changes unless the user confirms the deletion, which is shown with the
                // definition's name.
                if (await DialogHelper.ConfirmDeleteStampDefinition(stampDefinition.Name)) {
                    ViewModel.Project.Edit(tx => {
                        // The remaining items are taken before the removal and sorted by their
                        // current Position. For example, positions 0,1,2,3 with 1 deleted give
                        // 0,2,3, which the loop below rewrites to 0,1,2.
                        var remaining = ViewModel.StampDefinitions.Where(x => x != stampDefinition).OrderBy(x => x.Position).ToList();
                        // The definition is detached from the project's
                        // PunchDefinitionsWithoutGeneral and deleted in the same transaction as
                        // the renumbering.
                        tx.Remove(ViewModel.Project, p => p.PunchDefinitionsWithoutGeneral, stampDefinition);
                        tx.Delete(stampDefinition);

                        // Remaining items are renumbered so each Position matches its index.
                        for (int i = 0; i < remaining.Count; i++) {
                            if (remaining[i].Position != i) {
                                tx.Set(remaining[i], x => x.Position, i);
                            }
                        }
                    });
                    
                    events.DeleteStampDefinition.Fire();
                }
            }
        }

        private async Task CreateStampDefinition() {
            await EditStampDefinition();
        }

        /// <summary>
        /// CreateStampDefinition calls this with no argument, so the dialog then receives null
        /// instead of an existing definition.
        /// </summary>
        private async Task EditStampDefinition(PunchDefinition category = null) {
            EditStampDefinitionDialog dialog = new EditStampDefinitionDialog(events, ViewModel.Project, category);
            await DialogManager.ShowDialog(dialog);
        }
    }

    /// <summary>
    /// Fixes ViewForDialog's view model and view types so the partial class can derive from a
    /// non-generic base.
    /// </summary>
    public class EditStampDefinitionsDialogBase : ViewForDialog<EditStampDefinitionsDialogViewModel, EditStampDefinitionsDialog> {
    }
}
