/*
 * Supplies the header state of an annotation detail drawer, either for one annotation with an
 * author footer or for a group with a count title. Each constructor turns ReactiveUI observations
 * of IsMasterAnnotation and the action permissions into the base drawer's IsMaster, MasterToolTip,
 * ShowMasterButton, ShowDeleteButton and IsEditable, and registers most subscriptions in
 * disposables. Only the members its constructor sets are meaningful: Annotation and Area for one
 * annotation, Annotations for a group.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class AnnotationDetailDrawerViewModelBase : DetailDrawerViewModelBase
    {
        public Annotation Annotation { get; }
        public ApplicationArea Area { get; }

        public AnnotationDetailDrawerViewModelBase(Annotation annotation, ApplicationArea area)
        {
            Annotation = annotation;
            Area = area;

            // The binding is moved to the main thread scheduler before IsMaster is set.
            this.WhenAnyValue(x => x.Annotation.IsMasterAnnotation)
                .ObserveOn(RxApp.MainThreadScheduler)
                .BindTo(this, x => x.IsMaster)
                .AddTo(disposables);

            this.WhenAnyValue(x => x.Annotation.IsMasterAnnotation)
                .Select(x => x ? Resources.UnpublishFromProject : Resources.PublishToProject)
                .BindTo(this, x => x.MasterToolTip)
                .AddTo(disposables);

            // Each flag value, including the first, re-evaluates the permissions, because the
            // master action needed depends on the flag.
            this.WhenAnyValue(x => x.Annotation.IsMasterAnnotation)
                .Subscribe(UpdatePermissions)
                .AddTo(disposables);

            var userName = Annotation.Project.GetDisplayNameByEmail(Annotation.CreatedByEmail);
            Footer = Annotation.UserCreatedDate.ToCreationDateFormat(userName);
        }

        public void UpdatePermissions()
        {
            // A master annotation needs RemoveMaster and any other needs PushMaster; the TaskLog
            // area hides the master button regardless of permission.
            var acceptPublish = Annotation.IsMasterAnnotation
                ? Annotation.IsActionAllowed(AnnotationActions.RemoveMaster)
                : Annotation.IsActionAllowed(AnnotationActions.PushMaster) ;
            ShowMasterButton = acceptPublish && Area != ApplicationArea.TaskLog;
            ShowDeleteButton = Annotation.IsActionAllowed(AnnotationActions.Delete);
            IsEditable = Annotation.IsActionAllowed(AnnotationActions.Edit);
        }

        [Reactive]
        public ImmutableArray<Annotation> Annotations { get; set; }

        public AnnotationDetailDrawerViewModelBase(ImmutableArray<Annotation> annotations)
        {
            Annotations = annotations;

            // For example, 3 annotations give a title of 3 followed by the localized markups word.
            this.WhenAnyValue(x => x.Annotations.Length)
                .Subscribe(x => Title = $"{x} {Resources.Markups}");

            // IsMaster is true only when every annotation that is not an auto hyperlink is master;
            // Switch drops the old array's flag subscriptions whenever Annotations is replaced.
            this.WhenAnyValue(x => x.Annotations)
                .Select(x => x.Where(annotation => !annotation.IsAutoHyperlink()))
                .Select(x => x.Select(annotation => annotation.WhenAnyValue(z => z.IsMasterAnnotation))
                    .CombineLatest(isMasterList => isMasterList.All(isMaster => isMaster)))
                .Switch()
                .BindTo(this, x => x.IsMaster)
                .AddTo(disposables);

            // The button shows if any non-hyperlink annotation allows the next action,
            // RemoveMaster when the group is master and PushMaster otherwise; Annotations is read
            // at the moment IsMaster changes.
            this.WhenAnyValue(x => x.IsMaster)
                .Select(isMaster => Annotations
                    .Where(annotation => !annotation.IsAutoHyperlink())
                    .Any(annotation =>
                    {
                        if (isMaster)
                        {
                            return annotation.IsActionAllowed(AnnotationActions.RemoveMaster);
                        }
                        else
                        {
                            return annotation.IsActionAllowed(AnnotationActions.PushMaster);
                        }
                    }))
                .BindTo(this, x => x.ShowMasterButton)
                .AddTo(disposables);

            this.WhenAnyValue(x => x.IsMaster)
                .Select(x => x ? Resources.UnpublishFromProject : Resources.PublishToProject)
                .BindTo(this, x => x.MasterToolTip)
                .AddTo(disposables);

            // Delete shows when at least one annotation is personal and at least one allows
            // Delete, not necessarily the same one; pairing the flag with its array keeps the
            // permission check on the array that produced it.
            this.WhenAnyValue(x => x.Annotations)
                .Select(annotationArray => annotationArray
                    .Select(annotation => annotation.WhenAnyValue(z => z.IsPersonalAnnotation))
                    .CombineLatest(isPersonalList => isPersonalList.Any(isPersonal => isPersonal))
                    .Select(hasPersonal => new { HasPersonalAnnotations = hasPersonal, Annotations = annotationArray }))
                .Switch()
                .Select(o => o.HasPersonalAnnotations && o.Annotations
                                 .Any(annotation => annotation.IsActionAllowed(AnnotationActions.Delete)))
                .BindTo(this, x => x.ShowDeleteButton)
                .AddTo(disposables);

            // All over an empty array is true, so an empty group counts as editable.
            this.WhenAnyValue(x => x.Annotations)
                .Select(x => x.All(annotation => annotation.IsActionAllowed(AnnotationActions.Edit)))
                .BindTo(this, x => x.IsEditable)
                .AddTo(disposables);

            Footer = String.Empty;
        }
    }
}
