/*
 * Edit drawer for a text annotation: it copies the annotation's text, font size and border flag
 * into bindable properties and writes each change back. Every save runs inside a project edit
 * transaction and fires the entity-edited event with that transaction and the drawer's area. Text
 * is saved after typing pauses, while font size and border are saved on every change.
 */
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class TextAnnotationDetailViewModel : AnnotationDetailDrawerViewModelBase
    {
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public TextSize FontSize { get; set; }

        [Reactive]
        public bool HasBorder { get; set; }

        public LayersViewModel Layers { get; }

        public ReactiveCommand<Unit, Unit> SaveText { get; }

        public ReactiveCommand<Unit, Unit> SaveFontSize { get; }

        public ReactiveCommand<Unit, Unit> SaveHasBorder { get; }

        public Text TextAnnotation { get; }

        public TextAnnotationDetailViewModel(Text annotation, DordeTorEvents events, ApplicationArea area, CreateLayer createLayer) : base(annotation, area)
        {
            TextAnnotation = annotation;

            ShowShareButton = false;
            ShowOptionalButton = false;
            ShowOverflowButton = false;

            Title = Resources.TextMarkup;

            // These values become the first emission of each WhenAnyValue below, which Skip(1)
            // drops, so opening the drawer writes nothing.
            Text = TextAnnotation.Value;
            FontSize = TextAnnotation.FontSize;
            HasBorder = TextAnnotation.HasBorder;

            Layers = new LayersViewModel(annotation, events, createLayer, Area, null, null);

            SaveText = ReactiveCommandEx.Create(() =>
            {
                // The command reads Text at the moment it runs, not the value that triggered it.
                TextAnnotation.Project.Edit(tx =>
                {
                    tx.Set(TextAnnotation, x => x.Value, Text);

                    events.EntityEdited.Fire(TextAnnotation, Area, tx);
                });
            });

            // Throttle emits only after no change for the debounce period, on the main thread, so
            // each burst of typing produces a single save.
            this.WhenAnyValue(x => x.Text).Skip(1).Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler).SafeInvokeCommand(SaveText);

            SaveFontSize = ReactiveCommandEx.Create(() =>
            {
                TextAnnotation.Project.Edit(tx =>
                {
                    tx.Set(TextAnnotation, x => x.FontSize, FontSize);

                    events.EntityEdited.Fire(TextAnnotation, Area, tx);
                });
            });

            // No throttle here: every font size change is saved at once.
            this.WhenAnyValue(x => x.FontSize).Skip(1).SafeInvokeCommand(SaveFontSize);

            SaveHasBorder = ReactiveCommandEx.Create(() =>
            {
                TextAnnotation.Project.Edit(tx =>
                {
                    tx.Set(TextAnnotation, x => x.HasBorder, HasBorder);

                    events.EntityEdited.Fire(TextAnnotation, Area, tx);
                });
            });

            this.WhenAnyValue(x => x.HasBorder).Skip(1).SafeInvokeCommand(SaveHasBorder);
        }
    }
}
