/*
 * Exposes a form layout item's Schema string.
 */
namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public interface ISchemaContainer
    {
        string Schema { get; }
    }
}
