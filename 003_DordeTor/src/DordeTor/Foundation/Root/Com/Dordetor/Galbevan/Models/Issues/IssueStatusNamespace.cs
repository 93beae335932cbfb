/*
 * Converts a possibly null status string to the managed issue status enum through the native
 * library, then disposes the intermediate native enum value once it is converted.
 */
using CodeGen;

#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues {
public static class IssueStatusNamespace {
    public static global::DordeTor.Foundation.Models.GGIssueStatusEnum ToIssueStatus(string? thiz) {
        var __retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.ToIssueStatus(thiz);
        var __retVal_Wrapped = global::DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(__retVal);
        return __retVal_Wrapped;
    }
}
}
#pragma warning restore 1591
