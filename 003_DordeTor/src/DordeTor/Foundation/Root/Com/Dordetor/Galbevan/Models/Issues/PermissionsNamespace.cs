/*
 * Exposes two static conversions that pass a string to Kotlin-side functions and return the
 * matching managed GGIssueAction or GGIssueAttribute value.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues
{
    public static class PermissionsNamespace
    {
        /// <summary>
        /// <para>Accessor function for: <c>GGIssueAction ToGGIssueAction(String thiz)</c></para>
        /// </summary>
        public static GGIssueAction ToGGIssueAction(string thiz)
        {
            // ToManagedAndDispose converts the native result to the managed type and releases it,
            // so no native handle is left for the caller.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.ToGGIssueAction.Invoke(thiz).ToManagedAndDispose();
        }

        /// <summary>
        /// <para>Accessor function for: <c>GGIssueAttribute ToGGIssueAttribute(String thiz)</c></para>
        /// </summary>
        public static GGIssueAttribute ToGGIssueAttribute(string thiz)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.ToGGIssueAttribute.Invoke(thiz).ToManagedAndDispose();
        }
    }
}
