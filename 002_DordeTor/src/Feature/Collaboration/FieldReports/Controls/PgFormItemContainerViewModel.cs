/*
 * Holds the display state for one form field's container: title, read-only and required flags,
 * error and note text, reference types and references. The Reactive attribute makes every property
 * raise change notifications, so bindings follow later assignments. The constructor fills the
 * title and required flag from the field.
 */
using System.Collections.Immutable;
using System.Reactive;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic;
using DordeTor.Library.ViewModels.Detail;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls {
    public class PgFormItemContainerViewModel : ReactiveObject {
        [Reactive] public string ItemTitle { get; set; }
        [Reactive] public bool IsReadOnly { get; set; }
        [Reactive] public bool IsRequired { get; set; }
        /// <summary>
        /// Visibility is set apart from ErrorMessage; nothing here ties the two together.
        /// </summary>
        [Reactive] public bool ErrorMessageVisible { get; set; }
        [Reactive] public string ErrorMessage { get; set; }
        [Reactive] public string NoteText { get; set; }
        [Reactive] public FormActionEffectReferenceType RequiredReferenceType { get; set; }
        [Reactive] public FormActionEffectReferenceType SuggestedReferenceType { get; set; }
        [Reactive] public ImmutableList<FormItemReferenceViewModel> References { get; set; }

        public PgFormItemContainerViewModel(Field pgFormField, bool isReadOnly) {
            // Starts empty rather than null, so References can be enumerated before anything
            // assigns it.
            References = ImmutableList<FormItemReferenceViewModel>.Empty;
            ItemTitle = pgFormField.Label;
            IsReadOnly = isReadOnly;
            // Read once from the field; later changes to the field do not update this property.
            IsRequired = pgFormField.IsRequired;
        }

    }
}
