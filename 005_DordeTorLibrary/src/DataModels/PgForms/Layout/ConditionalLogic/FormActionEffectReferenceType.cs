/*
 * The kind of reference a form action effect concerns; the default is None.
 */
namespace DordeTor.Library.DataModels.PgForms.Layout.ConditionalLogic
{
    public enum FormActionEffectReferenceType
    {
        None,
        Photo,
        Issue
    }
}
