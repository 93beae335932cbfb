/*
 * Coarse class of a binary's status: canceled, in progress, success or error.
 */
namespace DordeTor.Foundation.Models
{
    public enum BinaryStatusClass
    {
        Canceled,
        InProgress,
        Success,
        Error
    }
}
