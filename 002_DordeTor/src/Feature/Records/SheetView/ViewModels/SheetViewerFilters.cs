/*
 * Works out which annotation visuals on a sheet are shown, from a set of toggleable filters
 * grouped by stamp definition, share status, task state, markup type, colour and layer. The
 * constructor builds every filter model and group, keeps the layer group in step with the
 * project's layers, and flattens groups and their filters into DenormalizedFilters. Any change to
 * an IsActive flag in that list, or a new AnnotationVisuals set, reruns ApplyFilters, which sets
 * IsVisible on each annotation visual. Visuals in CreatedAfterFilterApplied stay visible until the
 * next filter change. Newly added stamp definitions get a filter at runtime through the punch
 * definition event.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Localization;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Color = DordeTor.Utils.Color.Color;
using ColorConstants = DordeTor.Utils.Color.ColorConstants;
using Observable = System.Reactive.Linq.Observable;
using Pen = DordeTor.Library.DataModels.Annotations.Pen;
using PunchDefinition = DordeTor.Library.DataModels.PunchDefinition;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    /// <summary>
    /// ViewModel responsible for separation of logic of filters for Annotation and other ISheetVisual objects.
    /// </summary>
    public class SheetViewerFilters : BaseViewModel, ISheetViewerFiltersWithVisuals
    {
        /// <summary>
        /// Kept so the stamp definition handler can pass it to the group model it rebuilds after
        /// construction.
        /// </summary>
        private DordeTorEvents events;

        public SheetViewerFilters(Project project, DordeTorEvents events)
        {
            // Both sets start empty rather than null, so ApplyFilters can enumerate and query them
            // before any visuals are assigned.
            AnnotationVisuals = ImmutableHashSet<ISheetVisual>.Empty;
            CreatedAfterFilterApplied = ImmutableHashSet<ISheetVisual>.Empty;

            // The predicate rejects every annotation, so no annotation passes this filter's own
            // test.
            HideEverything = new SheetViewerFilterModel(Resources.HideEverything, SheetViewerFilterValue.HideEverything,
            x => false);

            Published = new SheetViewerFilterModel(Resources.PublishedToProject, SheetViewerFilterValue.Master,
                x => x.Visibility == AnnotationVisibility.Master);

            Unpublished = new SheetViewerFilterModel(Resources.PersonalMarkups, SheetViewerFilterValue.Personal,
                x => x.Visibility == AnnotationVisibility.User);

            // The property pattern fails for non-stamp annotations and for stamps whose Punch is
            // null, so these four status filters match only stamps with a punch in that exact
            // status.
            TaskStatusOpen = new SheetViewerFilterModel(Resources.IssueStatusOpen, SheetViewerFilterValue.TaskOpen, x => x is Stamp {Punch: {Status: PunchStatus.Open}});

            TaskStatusInReview = new SheetViewerFilterModel(Resources.IssueStatusInReview, SheetViewerFilterValue.TaskInReview, x => x is Stamp {Punch: {Status: PunchStatus.InReview}});

            TaskStatusPending = new SheetViewerFilterModel(Resources.IssueStatusPending, SheetViewerFilterValue.TaskPending,x => x is Stamp {Punch: {Status: PunchStatus.Pending}});

            TaskStatusClosed = new SheetViewerFilterModel(Resources.IssueStatusClosed, SheetViewerFilterValue.TaskClosed, x => x is Stamp {Punch: {Status: PunchStatus.Closed}});

            // Stamps are matched by the AnnotationType value, while pen and highlight below are
            // matched by runtime type Pen and its PenType.
            AnnotationTypeStamp = new SheetViewerFilterModel(Resources.MarkupTypeStamp, SheetViewerFilterValue.Stamp,
                x => x.AnnotationType == AnnotationType.Stamp);

            AnnotationTypePen = new SheetViewerFilterModel(Resources.MarkupTypePen, SheetViewerFilterValue.Pen,
                x => x is Pen {PenType: PenType.Pen});

            AnnotationTypeHighlight = new SheetViewerFilterModel(Resources.MarkupTypeHighlight, SheetViewerFilterValue.Highlight,
                x => x is Pen {PenType: PenType.Highlight});

            AnnotationTypeText = new SheetViewerFilterModel(Resources.MarkupTypeText, SheetViewerFilterValue.Text,
                x => x.AnnotationType == AnnotationType.Text);

            AnnotationTypeCloud = new SheetViewerFilterModel(Resources.MarkupTypeCloud, SheetViewerFilterValue.Cloud,
                x => x.AnnotationType == AnnotationType.Cloud);

            AnnotationTypeArrow = new SheetViewerFilterModel(Resources.MarkupTypeArrow, SheetViewerFilterValue.Arrow,
                x => x.AnnotationType == AnnotationType.Arrow);

            AnnotationTypeRectangle = new SheetViewerFilterModel(Resources.MarkupTypeRectangle,
                SheetViewerFilterValue.Rectangle,
                x => x.AnnotationType == AnnotationType.Rectangle);

            AnnotationTypeEllipse = new SheetViewerFilterModel(Resources.MarkupTypeEllipse, SheetViewerFilterValue.Ellipse,
                x => x.AnnotationType == AnnotationType.Ellipse);

            AnnotationTypeCross = new SheetViewerFilterModel(Resources.MarkupTypeCross, SheetViewerFilterValue.Cross,
                x => x.AnnotationType == AnnotationType.Cross);

            AnnotationTypeLine = new SheetViewerFilterModel(Resources.MarkupTypeLine, SheetViewerFilterValue.Line,
                x => x.AnnotationType == AnnotationType.Line);

            AnnotationTypeLink = new SheetViewerFilterModel(Resources.MarkupTypeLink, SheetViewerFilterValue.Link,
                x => x.AnnotationType == AnnotationType.Link);

            RulerMeasurements = new SheetViewerFilterModel(Resources.MarkupTypeRuler, SheetViewerFilterValue.Ruler, x => x.AnnotationType==AnnotationType.Ruler || x.AnnotationType==AnnotationType.Ruler);

            AreaMeasurements = new SheetViewerFilterModel(Resources.MarkupTypeArea, SheetViewerFilterValue.Area, x => x.AnnotationType==AnnotationType.RulerAreaRectangle || x.AnnotationType==AnnotationType.RulerAreaRectangle);

            AnnotationTypePhoto = new SheetViewerFilterModel(Resources.MarkupTypePhoto, SheetViewerFilterValue.Photo, x => x.AnnotationType==AnnotationType.Photo);

            // Each colour filter is built by ColorFilter, so its display name comes from
            // ColorConstants rather than from a resource string.
            AnnotationColorRed = ColorFilter(SheetViewerFilterValue.Red, ColorConstants.Red);
            AnnotationColorOrange = ColorFilter(SheetViewerFilterValue.Orange, ColorConstants.Orange);
            AnnotationColorBrown = ColorFilter(SheetViewerFilterValue.Brown, ColorConstants.Brown);
            AnnotationColorYellow = ColorFilter(SheetViewerFilterValue.Yellow, ColorConstants.Yellow);
            AnnotationColorOlive = ColorFilter(SheetViewerFilterValue.Olive, ColorConstants.Olive);
            AnnotationColorGreen = ColorFilter(SheetViewerFilterValue.Green, ColorConstants.Green);
            AnnotationColorCyan = ColorFilter(SheetViewerFilterValue.Cyan, ColorConstants.Cyan);
            AnnotationColorBlue = ColorFilter(SheetViewerFilterValue.Blue, ColorConstants.Blue);
            AnnotationColorPurple = ColorFilter(SheetViewerFilterValue.Purple, ColorConstants.Purple);
            AnnotationColorPink = ColorFilter(SheetViewerFilterValue.Pink, ColorConstants.Pink);
            AnnotationColorLightGray = ColorFilter(SheetViewerFilterValue.LightGray, ColorConstants.LightGray);
            AnnotationColorBlack = ColorFilter(SheetViewerFilterValue.Black, ColorConstants.Black);

            this.events = events;

            // New punch definitions are picked up through this event; the handler is detached when
            // the view model's disposables are disposed.
            project.PunchDefinitionsWithoutGeneral.ChildObjectListCollectionChanged += StampDefinitions_ChildObjectListCollectionChanged;

            disposables.Add(() =>
            {
                project.PunchDefinitionsWithoutGeneral.ChildObjectListCollectionChanged -=
                    StampDefinitions_ChildObjectListCollectionChanged;
            });

            // One filter per punch definition, in Position order; each accepts a Stamp whose punch
            // Category equals the definition's Abbreviation and carries the definition itself as
            // its payload.
            var punchDefinitionModels = project.PunchDefinitions.OrderBy(x => x.Position)
                .Select(x => new SheetViewerFilterModel<PunchDefinition>(x.Name, SheetViewerFilterValue.Stamp,
                    y => (y as Stamp)?.Punch?.Category == x.Abbreviation, x)).ToList();

            // Groups are added in display order. Watched-by-me and assigned-to-me each sit in a
            // group of their own, so ApplyFilters checks each of them as a separate entry in its
            // All test. Both lambdas read the logged-in user's Uid on every call rather than
            // capturing it once.
            Filters = new List<SheetViewerFilterGroupModel>
            {
                new SheetViewerFilterGroupModel(Resources.Stamp, SheetViewerFilterGroupType.StampDefinition, events, punchDefinitionModels.ToArray()),
                new(Resources.HideEverything, SheetViewerFilterGroupType.HideEverything, events, new[] {HideEverything}),
                new(Resources.PublishedStatus, SheetViewerFilterGroupType.ShareStatus, events, new[] {Published, Unpublished}),
                new(Resources.Tasks, SheetViewerFilterGroupType.TaskStatus, events,
                    new[]
                    {
                        WatchedByMe = new SheetViewerFilterModel(Resources.WatchedByMe, SheetViewerFilterValue.Watching, x => x is Stamp {Punch: { } punch} && punch.Watchers.Select(user => user.Uid).Contains(project.DataModel.LoggedInUser.Uid))
                    }),
                new(Resources.Tasks, SheetViewerFilterGroupType.TaskStatus, events,
                    new[]
                    {
                        AssignedToMe = new SheetViewerFilterModel(Resources.AssignedToMe, SheetViewerFilterValue.AssignedToYou, x => x is Stamp {Punch: {} punch} && punch.Assignees.Select(user => user.Uid).Contains(project.DataModel.LoggedInUser.Uid))
                    }),
                new(Resources.Tasks, SheetViewerFilterGroupType.TaskStatus, events,
                    new[]
                    {
                        TaskStatusOpen,
                        TaskStatusInReview,
                        TaskStatusPending,
                        TaskStatusClosed
                    }),
                new(Resources.Markups, SheetViewerFilterGroupType.AnnotationType, events,
                    new[]
                    {
                        AnnotationTypeStamp,
                        AnnotationTypePen,
                        AnnotationTypeHighlight,
                        AnnotationTypeText,
                        AnnotationTypeCloud,
                        AnnotationTypeArrow,
                        AnnotationTypeRectangle,
                        AnnotationTypeEllipse,
                        AnnotationTypeCross,
                        AnnotationTypeLine,
                        AnnotationTypeLink,
                        RulerMeasurements,
                        AreaMeasurements,
                        AnnotationTypePhoto,
                    }),
                new(Resources.Colors, SheetViewerFilterGroupType.AnnotationColor, events,
                    (ColorFilters = new List<SheetViewerFilterModel>
                    {
                        AnnotationColorRed,
                        AnnotationColorOrange,
                        AnnotationColorBrown,
                        AnnotationColorYellow,
                        AnnotationColorOlive,
                        AnnotationColorGreen,
                        AnnotationColorCyan,
                        AnnotationColorBlue,
                        AnnotationColorPurple,
                        AnnotationColorPink,
                        AnnotationColorLightGray,
                        AnnotationColorBlack,
                    }).ToArray())
            };

            // Created without filters; its filter list is filled by the binding below whenever the
            // project's layer list changes.
            Layers = new SheetViewerFilterGroupModel(Resources.Layers, SheetViewerFilterGroupType.Layers, events);

            // Accepts annotations that are on no layer at all. It is merged into every layer
            // filter list so it is never lost on a rebind.
            var noLayerFilter = new[]{new SheetViewerFilterModel(Resources.FilterNoLayer, SheetViewerFilterValue.Layer, z => z.Layers.IsEmpty)};
            // For each layer name, a filter accepting annotations whose Layers contain that name;
            // together with the no-layer filter, the list is sorted by Name and bound to
            // Layers.Filters. Example: layers "B" and "A" plus a no-layer filter named "N" give A,
            // B, N.
            project.WhenAnyValue(x => x.Layers).Select( x =>
                x.Select(y => new SheetViewerFilterModel(y, SheetViewerFilterValue.Layer, z => z.Layers.Contains(y))).Union(noLayerFilter).OrderBy(filterModel => filterModel.Name).ToImmutableList())
                .BindTo(Layers, x => x.Filters)
                .AddTo(disposables);
            // Keeps DenormalizedFilters in step with layer changes: every entry whose Value is
            // Layer is dropped and the current layer filters are appended, which also resubscribes
            // ActiveFiltersChanged to them.
            this.WhenChanged(x => x.Layers.Filters).Subscribe(layerFilters =>
                DenormalizedFilters = DenormalizedFilters.RemoveAll(x => x.Value==SheetViewerFilterValue.Layer)
                    .AddRange(layerFilters)).AddTo(disposables);
            // The layer group is appended last, after the fixed groups, so it is included in the
            // flattening below.
            Filters.Add(Layers);

            var newDenormalizedFilters = ImmutableList<SheetViewerFilterModel>.Empty;

            // Groups are themselves filter models, so the flat list holds each group followed,
            // further on, by all of the groups' individual filters; both levels are watched for
            // IsActive changes.
            newDenormalizedFilters = newDenormalizedFilters.AddRange(Filters);
            newDenormalizedFilters = newDenormalizedFilters.AddRange(Filters.SelectMany(x => x.Filters));

            DenormalizedFilters = newDenormalizedFilters;

            // Every time DenormalizedFilters is replaced, Switch drops the IsActive subscriptions
            // on the old list and subscribes to every entry of the new one. WhenAnyValue also
            // emits each current value on subscribe, so replacing the list produces a burst of
            // notifications. Emissions are dropped while AnnotationVisuals is null.
            ActiveFiltersChanged = this.WhenAnyValue(x => x.DenormalizedFilters)
                .Select(filters => filters.Select(x => x.WhenAnyValue(y => y.IsActive)).Merge()
                    .Where(_ => AnnotationVisuals != null).ToUnit())
                .Switch();

            // Any filter change clears the set of visuals exempted from filtering, so annotations
            // created since the last change become subject to the filters again.
            ActiveFiltersChanged.Subscribe(_ => CreatedAfterFilterApplied = ImmutableHashSet<ISheetVisual>.Empty).AddTo(disposables);
            // Filtering reruns on either a filter toggle or a new non-null set of visuals.
            Observable.Merge(ActiveFiltersChanged.ToUnit(), this.WhenAnyValueNotNull(x => x.AnnotationVisuals).ToUnit())
                .Subscribe(_ => ApplyFilters())
                .AddTo(disposables);
        }

        /// <summary>
        /// Flat list of every group and every individual filter; replaced as a whole, never
        /// mutated, so the reactive property notifies on each change.
        /// </summary>
        [Reactive] public ImmutableList<SheetViewerFilterModel> DenormalizedFilters { get; private set; }

        /// <summary>
        /// Visuals currently on the sheet; assigning a new non-null set reruns ApplyFilters.
        /// </summary>
        [Reactive] public ImmutableHashSet<ISheetVisual> AnnotationVisuals { get; set; }

        /// <summary>
        /// Visuals that stay visible whatever the active filters say, until the next filter change
        /// clears this set.
        /// </summary>
        [Reactive] public ImmutableHashSet<ISheetVisual> CreatedAfterFilterApplied { get; set; }

        /// <summary>
        /// The same model instances as the colours group, in the same order.
        /// </summary>
        public List<SheetViewerFilterModel> ColorFilters { get; private set; }
        /// <summary>
        /// Groups in display order; ActiveFilters reads only this list, so a filter counts only
        /// through its group.
        /// </summary>
        public List<SheetViewerFilterGroupModel> Filters { get; }

        public IObservable<Unit> ActiveFiltersChanged { get; }

        /// <summary>
        /// Returns only the active groups, not individual filters; each group decides through
        /// IsAccepted whether an annotation passes.
        /// </summary>
        public SheetViewerFilterModel[] ActiveFilters()
        {
            return Filters.Where(x => x.IsActive).ToArray();
        }

        public void ApplyFilters()
        {
            var activeFilters = ActiveFilters();
            // Visuals that are not annotation visuals are skipped and their visibility is left
            // unchanged.
            foreach(var visual in AnnotationVisuals)
            {
                if(visual is IAnnotationVisual annotation)
                {
                    // An annotation is shown if it is exempt or if every active group accepts it.
                    // With no active groups, All over an empty array is true, so every annotation
                    // becomes visible. Example: with two active groups, one accepting and one
                    // rejecting, the annotation is hidden unless it is exempt.
                    annotation.IsVisible = CreatedAfterFilterApplied.Contains(annotation) || activeFilters.All(x => x.IsAccepted(annotation.Annotation));
                }
            }
        }

        private void StampDefinitions_ChildObjectListCollectionChanged(object sender,
            ChildObjectListChangedEventArgs<PunchDefinition> args)
        {
            // Only additions are handled; any other change to the definition list leaves the
            // filters as they are.
            if (args.Added is {})
            {
                // Built the same way as the constructor's stamp definition filters, matching on
                // the added definition's Abbreviation.
                var definitionModel = new SheetViewerFilterModel<PunchDefinition>(args.Added.Name, SheetViewerFilterValue.Stamp,
                    x => (x as Stamp)?.Punch?.Category == args.Added.Abbreviation, args.Added);
                // The stamp group is found by its type, and its filters are copied into a new list
                // that has the new model appended.
                var stampFilterGroupModel = Filters.Find(x => x.Type == SheetViewerFilterGroupType.StampDefinition);
                var updatedStampFilterModels = stampFilterGroupModel.Filters.ToList();
                updatedStampFilterModels.Add(definitionModel);

                // The old group is removed from both Filters and the flat list and replaced by a
                // new group that holds the extended filter array.
                Filters.Remove(stampFilterGroupModel);

                //Update Denormalized Filters
                var denormFilters = DenormalizedFilters.Remove(stampFilterGroupModel); // remove old filter, so it will be updated
                var updatedStampFilterGroupModel = new SheetViewerFilterGroupModel(Resources.Stamp, SheetViewerFilterGroupType.StampDefinition, events, updatedStampFilterModels.ToArray());

                // The rebuilt group is appended at the end of Filters, so from then on it comes
                // after the layer group.
                Filters.Add(updatedStampFilterGroupModel);

                denormFilters = denormFilters.Add(updatedStampFilterGroupModel);
                // The earlier definition models are already in the flat list; only the new one is
                // appended beside the new group.
                denormFilters = denormFilters.Add(definitionModel);

                // Assigning the new list makes ActiveFiltersChanged resubscribe to every entry,
                // the new group and model included.
                DenormalizedFilters = denormFilters;
            }
        }

        /// <summary>
        /// Its own group; its predicate rejects everything.
        /// </summary>
        public SheetViewerFilterModel HideEverything { get; }
        public SheetViewerFilterModel Published { get; }
        public SheetViewerFilterModel Unpublished { get; }
        /// <summary>
        /// Assigned inside the Filters initializer rather than before it, together with
        /// WatchedByMe.
        /// </summary>
        public SheetViewerFilterModel AssignedToMe { get; }
        public SheetViewerFilterModel WatchedByMe { get; }
        public SheetViewerFilterModel TaskStatusOpen { get; }
        public SheetViewerFilterModel TaskStatusInReview { get; }
        public SheetViewerFilterModel TaskStatusPending { get; }
        public SheetViewerFilterModel TaskStatusClosed { get; }

        /// <summary>
        /// Its filters are rebuilt from the project's layer names plus the no-layer filter on every
        /// layer change.
        /// </summary>
        public SheetViewerFilterGroupModel Layers { get; }


        public SheetViewerFilterModel AnnotationTypeStamp { get; }

        public SheetViewerFilterModel AnnotationTypePen { get; }
        public SheetViewerFilterModel AnnotationTypeHighlight { get; }
        public SheetViewerFilterModel AnnotationTypeText { get; }
        public SheetViewerFilterModel AnnotationTypeCloud { get; }
        public SheetViewerFilterModel AnnotationTypeArrow { get; }
        public SheetViewerFilterModel AnnotationTypeRectangle { get; }
        public SheetViewerFilterModel AnnotationTypeEllipse { get; }
        public SheetViewerFilterModel AnnotationTypeCross { get; }
        public SheetViewerFilterModel AnnotationTypeLine { get; }
        public SheetViewerFilterModel AnnotationTypeLink { get; }

        /// <summary>
        /// Ruler and area filters both test only the AnnotationType value.
        /// </summary>
        public SheetViewerFilterModel RulerMeasurements { get; }
        public SheetViewerFilterModel AreaMeasurements { get; }

        public SheetViewerFilterModel AnnotationTypePhoto { get; }

        public SheetViewerFilterModel AnnotationColorRed { get; }
        public SheetViewerFilterModel AnnotationColorOrange { get; }
        public SheetViewerFilterModel AnnotationColorBrown { get; }
        public SheetViewerFilterModel AnnotationColorYellow { get; }
        public SheetViewerFilterModel AnnotationColorOlive { get; }
        public SheetViewerFilterModel AnnotationColorGreen { get; }
        public SheetViewerFilterModel AnnotationColorCyan { get; }
        public SheetViewerFilterModel AnnotationColorBlue { get; }
        public SheetViewerFilterModel AnnotationColorPurple { get; }
        public SheetViewerFilterModel AnnotationColorPink { get; }
        public SheetViewerFilterModel AnnotationColorLightGray { get; }
        public SheetViewerFilterModel AnnotationColorBlack { get; }

        /// <summary>
        /// Builds a colour filter whose name is looked up from ColorConstants and whose payload is
        /// a brush of that colour for display. The predicate accepts an annotation only when its
        /// Color equals the given colour exactly.
        /// </summary>
        public static SheetViewerFilterModel ColorFilter(SheetViewerFilterValue value, Color color)
        {
            var name = DordeTor.Utils.Color.ColorConstants.GetNameFromColor(color);
            var colorBrush = new SolidColorBrush(color.ToSystemColor());
            return new SheetViewerFilterModel<SolidColorBrush>(name, value, x => x.Color == color, colorBrush);
        }
    }
}
