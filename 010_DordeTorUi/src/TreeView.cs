using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// A <see cref="System.Windows.Controls.TreeView"/> with complete two-way binding support for
    /// the selected item.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The problem with binding directly to
    /// <see cref="System.Windows.Controls.TreeView.SelectedItem"/> is that WPF throws if you try
    /// to select an item that hasn't been added to the tree yet. If you hack around that by
    /// catching the exception and background dispatching the assignment, you then see two other
    /// problems. First, even if the item is displayed afterward, it won't be selected because WPF
    /// apparently won't try selecting it again. Causing it to reselect involves tracking down parent
    /// items which might also need to be expanded and clicking them, putting the original item
    /// in the selected state.
    /// </para>
    /// <para>
    /// Second, you have to be careful not to reset the view model's selection to null because if
    /// the tree hasn't loaded yet when it gets a new property notification for the
    /// <see cref="System.Windows.Controls.TreeView.SelectedItem"/> property after null to the actual
    /// object, it throws the same exception you were working around by setting the selected item
    /// to null again when you _receive_ the null set. You should be resetting the selected item to
    /// null when the user deselects items but there's no way to stop WPF from sending you a new
    /// property notification based on the actual view model item containing the item you're trying
    /// to select which is in the tree now.
    /// </para>
    /// <para>
    /// To get around those issues, we created the
    /// <see cref="TreeView.SelectedItemSettable"/> property which is a pure [TwoWay] binding of
    /// the type of object you'd expect. You can set it to null and WPF won't protest, and when you
    /// try to set it to a value that's not in the tree yet, we record that you want to set that
    /// value and finish the assignment when the value shows up and is bound to an item in the
    /// collection.
    /// </para>
    /// </remarks>
    public class TreeView : System.Windows.Controls.TreeView
    {
        /// <summary>
        /// Contains information about whether a newly set value for
        /// <see cref="System.Windows.Controls.TreeView.SelectedItem"/> requires that some parent
        /// items need to be selected
        /// </summary>
        private PendingSelection pendingSelection;

        /// <inheritdoc cref="DordeTor.Ui.TreeView.SelectedItemSettable"/>
        public static readonly DependencyProperty SelectedItemSettableProperty;

        /// <summary>
        /// Registers the <see cref="SelectedItemSettable"/> property and the default style key.
        ///
        /// Link: https://docs.microsoft.com/en-us/dotnet/api/system.windows.frameworkelement.defaultstylekeyproperty
        /// </summary>
        static TreeView()
        {
            // The owner type given here is the base TreeView rather than this class.
            SelectedItemSettableProperty = DependencyProperty.Register(
                nameof(SelectedItemSettable),
                typeof(object),
                typeof(System.Windows.Controls.TreeView),
                new UIPropertyMetadata(null, TreeView.OnSafeSelectedItemProperty)
            );

            // Without this override the control would look up the base TreeView style instead of a
            // style keyed to this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TreeView), new FrameworkPropertyMetadata(typeof(TreeView)));
        }

        /// <summary>
        /// Returns a new TreeView that copies every change of `SelectedItem` into
        /// `SelectedItemSettable`.
        /// </summary>
        public TreeView()
        {
            // Keeps SelectedItemSettable in step with selections the user makes. The change
            // callback then sees SelectedItem equal to the new value and returns early.
            SelectedItemChanged += (sender, args) => SelectedItemSettable = args.NewValue;
        }

        /// <summary>
        /// Called when a new value is set on `SelectedItemSettable`. Records the pending selection
        /// and selects the matching item right away if its container can already be found.
        /// </summary>
        private static void OnSafeSelectedItemProperty(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var treeView = d as TreeView;
            if (treeView != null) {
                // Reference comparison: when the change came from the tree's own
                // SelectedItemChanged handler the item is already selected, so returning here
                // avoids a second search and keeps that echo from replacing the pending selection.
                if (treeView.SelectedItem == e.NewValue) {
                    return;
                }

                // A null value deselects the current item without searching the tree.
                if (e.NewValue == null) {
                    treeView.pendingSelection = null;
                    var selectedContainer = FindSelectedContainer(treeView);
                    if (selectedContainer != null) {
                        selectedContainer.IsSelected = false;
                    }
                    return;
                }

                // Every new value replaces the previous pending selection, so an earlier request
                // that never completed is dropped along with its recorded expansions.
                treeView.pendingSelection = new PendingSelection(e.NewValue);
                var newSelection = FindTreeViewItem(treeView, e.NewValue, treeView.pendingSelection.ParentPath, treeView.pendingSelection.ExpandedTreeViewItems);
                if (newSelection != null) {
                    // When the container is already generated the item is selected at once.
                    // Otherwise the pending selection waits for a matching data context.
                    newSelection.MakeSelectedItem();
                }
            }
        }

        /// <summary>
        /// Returns the selected container among the already generated containers, without expanding any.
        /// </summary>
        private static TreeViewItem FindSelectedContainer(System.Windows.Controls.ItemsControl parent)
        {
            foreach (object item in parent.Items) {
                var container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                if (container == null) {
                    continue;
                }
                if (container.IsSelected) {
                    return container;
                }
                var found = FindSelectedContainer(container);
                if (found != null) {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches the containers below `parentItemsControl` for the one showing `target`,
        /// expanding items whose containers are not generated yet and recording the path of parents.
        /// </summary>
        private static TreeViewItem FindTreeViewItem(
            System.Windows.Controls.ItemsControl parentItemsControl,
            object target,
            List<TreeViewItem> parentPath,
            List<TreeViewItem> expandedTreeViewItems)
        {
            var generator = parentItemsControl.ItemContainerGenerator;
            // A container that has not generated its children cannot be searched yet. Expanding it
            // starts generation, and the item is then picked up later by OnDataContextChanged
            // rather than by this call.
            if (generator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated) {
                var parentTreeViewItem = parentItemsControl as TreeViewItem;
                if (parentTreeViewItem != null && !parentTreeViewItem.IsExpanded) {
                    parentTreeViewItem.IsExpanded = true;
                    // UpdateLayout forces the expansion to lay out now, so the newly expanded item
                    // is recorded before the search moves on to its siblings.
                    parentTreeViewItem.UpdateLayout();
                    expandedTreeViewItems.Add(parentTreeViewItem);
                }

                // Returning null here only means the target was not found under this branch;
                // siblings are still searched by the caller's loop.
                return null;
            }

            var child = (TreeViewItem) generator.ContainerFromItem(target);
            if (child == null) {
                // The items are copied into an array first, because expanding branches during the
                // recursion can change the Items collection that would otherwise be enumerated.
                foreach (object item in parentItemsControl.Items.OfType<object>().ToImmutableArray()) {
                    var containerFromItem = (TreeViewItem) generator.ContainerFromItem(item);
                    // Items without a generated container, for example ones not realised by
                    // virtualisation, are skipped rather than expanded.
                    if (containerFromItem == null) {
                        continue;
                    }

                    child = FindTreeViewItem(containerFromItem, target, parentPath, expandedTreeViewItems);
                    if (child != null) {
                        // Parents are added as the recursion unwinds, so ParentPath runs from the
                        // nearest parent up to the top-level item. For child_node_2_1 it would
                        // hold child_node_2 and then parent_node_0.
                        parentPath.Add(containerFromItem);
                        return child;
                    }
                }
            }

            return child;
        }

        /// <summary>
        /// Specifies the element that is used to display the given item.
        /// </summary>
        /// <returns>The element that is used to display the given item.</returns>
        protected override DependencyObject GetContainerForItemOverride() => new TreeViewItem(this);

        /// <summary>
        /// Sets and gets the item selected in the TreeView. Handles cases where nodes should be expanded or collapsed.
        /// </summary>
        /// <remarks>
        /// A TreeView:
        /// `/ parent_node_0
        /// |-- child_node_1
        /// |-- child_node_2
        ///     |-- child_node_2_1`
        ///
        /// If we tried to select child_node_2_1, since the tree wouldn't yet be expanded to see it we'd get a null value.
        /// SelectedItemSettable tracks this item, expands its parent nodes, and selects the item once its container exists.
        /// </remarks>
        /// <value>The return value is the item selected in the TreeView.</value>
        public object SelectedItemSettable {
            get => base.GetValue(SelectedItemSettableProperty);
            set => base.SetValue(SelectedItemSettableProperty, value);
        }

        /// <summary>
        /// Derivation of System.Windows.Controls.TreeViewItem.
        ///
        /// Link: https://docs.microsoft.com/en-us/dotnet/api/system.windows.controls.treeviewitem
        /// </summary>
        public class TreeViewItem : System.Windows.Controls.TreeViewItem
        {
            /// <summary>
            /// The TreeView this TreeViewItem belongs (is within).
            /// </summary>
            private TreeView treeView;

            /// <summary>
            /// Initializer for TreeViewItem. Takes the TreeView that owns it.
            /// </summary>
            /// <remarks>
            /// Note that `GetContainerForItemOverride` is directly instantiating a child TreeViewItem.
            /// </remarks>
            public TreeViewItem(TreeView treeView)
            {
                this.treeView = treeView;
                DataContextChanged += OnDataContextChanged;
            }

            /// <summary>
            /// Default event handler for DataContextChanged signal.
            /// </summary>
            /// <remarks>
            /// Signal is emitted when the context changes.
            ///
            /// >System.Windows.FrameworkElement.DataContextChanged
            /// >This event occurs when the value of the DataContext property changes.
            /// https://docs.microsoft.com/en-us/dotnet/api/system.windows.frameworkelement.datacontextchanged?view=net-5.0
            /// </remarks>
            private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
            {
                // Runs when a container becomes bound to data, which is how an item that was out
                // of reach during the search gets selected once its branch has been expanded and
                // generated.
                if (treeView.pendingSelection != null && treeView.pendingSelection.Item == DataContext) {
                    MakeSelectedItem();
                }
            }

            /// <summary>
            /// Selects this item and finishes the pending selection of the owning TreeView.
            /// </summary>
            /// <remarks>
            /// Is also responsible for UI transformations, because expansion of ancestor nodes is needed to select nested nodes.
            /// </remarks>
            public void MakeSelectedItem()
            {
                // We're in the tree now, so just select it
                IsSelected = true;

                // Clear the pending selection
                var pendingSelection = treeView.pendingSelection;
                // Cleared before the expansion changes below, so any DataContextChanged raised by
                // those changes cannot select this item a second time.
                treeView.pendingSelection = null;

                // Branches opened only to search are collapsed, while the ancestors of the
                // selected item stay open. If the search had expanded child_node_1 and
                // child_node_2, only child_node_1 would be collapsed.
                var nodesToBeCollapsed = pendingSelection.ExpandedTreeViewItems.Except(pendingSelection.ParentPath);

                // Collapse the items expanded during the search that are not ancestors of the selected item
                foreach (var nodeToBeCollapsed in nodesToBeCollapsed)
                    nodeToBeCollapsed.IsExpanded = false;

                // Expand the ancestors
                foreach (var pendingSelectionItem in pendingSelection.ParentPath)
                    pendingSelectionItem.IsExpanded = true;
            }

            /// <summary>
            /// Creates child containers that belong to the same TreeView.
            /// </summary>
            protected override DependencyObject GetContainerForItemOverride() => new TreeViewItem(treeView);
        }

        /// <summary>
        /// Stores the item to select, the path of its ancestors, and the items expanded while searching for it.
        /// </summary>
        private class PendingSelection
        {
            /// <summary>
            /// Gets the item.
            /// </summary>
            /// <value>
            /// Value is the data item that should become selected.
            /// </value>
            public object Item { get; }

            /// <summary>
            /// Gets the ancestors relative to this item
            /// </summary>
            public List<TreeViewItem> ParentPath { get; } = new List<TreeViewItem>();

            /// <summary>
            /// Gets the TreeViewItems expanded while searching for the item.
            /// </summary>
            public List<TreeViewItem> ExpandedTreeViewItems { get; } = new List<TreeViewItem>();

            /// <summary>
            /// Initializer for PendingSelection to return a new selection state.
            /// </summary>
            public PendingSelection(object item) => Item = item;
        }
    }
}
