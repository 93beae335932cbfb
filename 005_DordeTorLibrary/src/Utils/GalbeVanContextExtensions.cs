/*
 * Adds string-uid overloads to GalbeVanContext. A null or empty uid returns null, or skips the
 * action, without touching the context. Otherwise the uid is wrapped in a ProjectUid that is
 * disposed once the lookup returns. PushQueue runs the caller's action on the project's push queue
 * while the project context is open, and disposes the context afterwards.
 */
using System;
using Dapper;
using System.Data.Common;
using System.Data.SQLite;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push;

namespace DordeTor.Library.Utils {
    public static class GalbeVanContextExtensions {
        public static ProjectContext ProjectContext(this GalbeVanContext context, string projectUid) {
            if (string.IsNullOrEmpty(projectUid)) {
                return null;
            }
            using(var projectUidObject = new ProjectUid(projectUid)) {
                return context.ProjectContext(projectUidObject);
            }
        }

        public static void PushQueue(this GalbeVanContext context, string projectUid, Action<PushQueue> action) {
            if (string.IsNullOrEmpty(projectUid)) {
                return;
            }
            using (var projectContext = context.ProjectContext(projectUid)) {
                action(projectContext.PushQueue);
            }
        }
    }
}
