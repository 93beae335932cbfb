/*
 * Link target kinds, numbered from 0; AccSheet is 0 and the default.
 */
namespace DordeTor.Foundation.Models
{
    public enum IxnorenLinkType
    {
        AccSheet,
        AccDocument,
        AccSheetHistory,
        Document,
        Issue,
        Sheet,
        Rfi,
        Photo,
        ProgressTracking,
        Form,
        Submittal
    }
}
