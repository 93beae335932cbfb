/*
 * Whether a form action suggests or requires a reference; the default is SuggestReference.
 */
namespace DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic
{
    public enum FormActionEffectType
    {
        SuggestReference,

        RequireReference
    }
}
