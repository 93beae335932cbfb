using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Navigation {
    public class NavigationPath {
        public Uri NavigateUri { get; private set; }
        public string ProjectUid { get; private set; }
        public string ObjectUid { get; private set; }
        public TaggableObjectType ObjectType { get; private set; }
        public NavigationContext NavigationContext { get; private set; }
        public bool IsEmpty { get; private set; }
        /// <summary>
        /// Reads Queries, so the path must not be empty or cleared. Only the exact value "true"
        /// counts.
        /// </summary>
        public bool SkipUpdate => Queries.Get("skipUpdate") == "true";
        public NameValueCollection Queries { get; private set; }

        public NavigationPath(string projectUid, string objectUid, TaggableObjectType objectType, NavigationContext navigationContext) {
            NavigationContext = navigationContext;
            ProjectUid = projectUid;
            ObjectUid = objectUid;
            ObjectType = objectType;
            Queries = new NameValueCollection();

            // For documents, action=open goes into both Queries and the URI. For other types the
            // array holds one null, which CreateNavigationUri skips, so the URI has no query.
            QueryPair action = null;
            if (ObjectType == TaggableObjectType.Document) {
                action = new QueryPair("action", "open");
                Queries.Add("action", "open");
            }

            NavigateUri = CreateNavigationUri(ProjectUid, new[] { action }, GetNavigationSegmentFromObjectType(ObjectType), ObjectUid);
        }

        public NavigationPath(string projectUid, ITaggableObject taggableObject, NavigationContext navigationContext) :
            this(projectUid, taggableObject.ObjectUid, taggableObject.ObjectType, navigationContext) {
        }

        public NavigationPath(string navigateUri, NavigationContext navigationContext) : this(GetUriFromString(navigateUri), navigationContext) {
        }

        public NavigationPath(string[] args, NavigationType navigationContextType) : this(StartupArguments.GetNavigateString(args),
            new NavigationContext(navigationContextType)) {
        }

        public NavigationPath(string[] args, NavigationContext navigationContext) : this(StartupArguments.GetNavigateString(args),
            navigationContext) { }

        /// <summary>
        /// For a null URI only IsEmpty is set; every other property, including the context passed
        /// in, stays at its default.
        /// </summary>
        public NavigationPath(Uri navigateUri, NavigationContext navigationContext) {
            if (navigateUri == null) {
                IsEmpty = true;
                return;
            }

            NavigateUri = navigateUri;
            NavigationContext = navigationContext;
            // The query string is parsed before the scheme check, so Queries is set even when the
            // constructor then throws.
            Queries = HttpUtility.ParseQueryString(NavigateUri.Query);

            if (NavigateUri.Scheme != "dordetor")
                throw new UriFormatException("Url scheme is " + NavigateUri.Scheme + "://, we only handle dordetor:// urls");

            if (NavigateUri.LocalPath == "/") {
                ParseLegacyUrlFormat();
            }
            else if (NavigateUri.Host == "projects") {
                var paths = new List<string>(new List<string> {
                        NavigateUri.Host
                    }.Concat(
                        NavigateUri
                            .Segments
                            .Where(x => x != "/")
                            .Select(segment => segment.Trim('/'))))
                    .Partition(
                        2,
                        null, /*there should be no padding */
                        false /* result are aligned from the left */);

                // Names are lowercased, and a name with no value after it maps to an empty string.
                // ToDictionary throws ArgumentException if a name appears twice, such as a
                // repeated sheets segment.
                var argumentsAndSegments = paths.ToDictionary(
                    x => x.First().ToLower(),
                    x => x.Count() == 1 ? "" : x.Skip(1).FirstOrDefault()
                );

                ProjectUid = argumentsAndSegments.Get("projects");
                // The first object type, in the order GetAllValues returns them, whose segment
                // name is present sets ObjectUid and ObjectType.
                foreach (var type in EnumUtils.GetAllValues<TaggableObjectType>()) {
                    ObjectUid = argumentsAndSegments.Get(GetNavigationSegmentFromObjectType(type));

                    if (ObjectUid != null) {
                        ObjectType = type;
                        break;
                    }
                }

                #region default behavior
                if (ObjectType == TaggableObjectType.Unknown && !string.IsNullOrEmpty(ProjectUid)) {
                    ObjectType = TaggableObjectType.Sheet;
                }
                #endregion
            }
        }

        /// <summary>
        /// IsEmpty is left as it was, and every property read through Queries must not be used
        /// after this call.
        /// </summary>
        public void Clear() {
            ProjectUid = null;
            ObjectUid = null;
            ObjectType = TaggableObjectType.Unknown;
            NavigateUri = null;
            NavigationContext = null;
            Queries = null;
        }

        #region static factory methods

        /// <summary>
        /// No escaping is done: ("p1", "sheets", "s2") gives "p1/sheets/s2".
        /// </summary>
        public static string CreateNavigationPath(string projectUid, params string[] urlSegments) {
            return projectUid + "/" + string.Join("/", urlSegments);
        }

        public static Uri CreateNavigationUri(string projectUid, params string[] urlSegments) {
            return CreateNavigationUri(projectUid, null, urlSegments);
        }

        /// <summary>
        /// A null or empty queries array returns the URI with no query. Null entries are skipped,
        /// and a later pair with the same key overwrites an earlier one.
        /// </summary>
        public static Uri CreateNavigationUri(string projectUid, QueryPair[] queries, params string[] urlSegments) {
            var uriBuilder = new UriBuilder {
                Scheme = "dordetor",
                Host = "projects",
                Path = CreateNavigationPath(projectUid, urlSegments),
            };
            if (!(queries?.Any() ?? false)) {
                return uriBuilder.Uri;
            }

            var queryBuilder = HttpUtility.ParseQueryString(uriBuilder.Query);

            foreach (var queryPair in queries) {
                if (queryPair == null) continue;
                queryBuilder[queryPair.Key] = queryPair.Value;
            }

            uriBuilder.Query = queryBuilder.ToString();

            return uriBuilder.Uri;
        }

        #endregion

        #region click and navigate handling
        /// <summary>
        /// These names must match the segments the constructor searches for. Any type not listed
        /// here maps to an empty string.
        /// </summary>
        private string GetNavigationSegmentFromObjectType(TaggableObjectType type) {
            switch (type) {
                case TaggableObjectType.Comment:
                    return "comments";
                case TaggableObjectType.Document:
                    return "documents";
                case TaggableObjectType.HistorySet:
                    return "history_sets";
                case TaggableObjectType.Task:
                    return "issues";
                case TaggableObjectType.Rfi:
                    return "rfis";
                case TaggableObjectType.Sheet:
                    return "sheets";
                case TaggableObjectType.Settings:
                    return "settings";
                case TaggableObjectType.Snapshot:
                    return "snapshots";
                case TaggableObjectType.User:
                    return "users";
                case TaggableObjectType.Group:
                    return "groups";
                case TaggableObjectType.Photo:
                    return "photos";
                case TaggableObjectType.FieldReport:
                    return "field_reports";
                default:
                    return "";
            }
        }

        /// <summary>
        /// issue takes priority over sheet. bool.Parse throws FormatException when issuelog is
        /// neither true nor false, ignoring case. The sheet list is chosen only when a project is
        /// given, with no issue and no sheet, and issuelog is missing or false.
        /// </summary>
        private void ParseLegacyUrlFormat() {
            ProjectUid = Queries.Get("project");
            var sheetId = Queries.Get("sheet");
            var issueId = Queries.Get("issue");

            bool viewTaskList = false;
            bool viewSheetList = false;
            if (!string.IsNullOrWhiteSpace(Queries.Get("issuelog")) && bool.Parse(Queries.Get("issuelog"))) {
                viewTaskList = true;
            }
            else {
                viewSheetList = ProjectUid != null && issueId == null && sheetId == null;
            }

            if (issueId != null) {
                ObjectUid = issueId;
                ObjectType = TaggableObjectType.Task;
            }
            else if (sheetId != null) {
                ObjectUid = sheetId;
                ObjectType = TaggableObjectType.Sheet;
            }
            else {
                ObjectUid = null;
                ObjectType = TaggableObjectType.Unknown;
            }

            // Requires the constructor to have received a non-null NavigationContext.
            NavigationContext.StartupArgumentsLinkType = GetStartupArgumentType(viewTaskList, viewSheetList);
        }

        /// <summary>
        /// Checks run in priority order, so ?issuelog=true&amp;issue=7 gives TaskLog even though
        /// ObjectType is Task.
        /// </summary>
        private StartupArgumentsLinkType GetStartupArgumentType(bool viewTaskList, bool viewSheetList) {
            if (viewTaskList) {
                return StartupArgumentsLinkType.TaskLog;
            }
            else if (ObjectType == TaggableObjectType.HistorySet ||
                     ObjectType == TaggableObjectType.Sheet) {
                return StartupArgumentsLinkType.SheetView;
            }
            else if (ObjectType == TaggableObjectType.Task) {
                return StartupArgumentsLinkType.TaskDetail;
            }
            else if (viewSheetList) {
                return StartupArgumentsLinkType.SheetGrid;
            }
            else {
                return StartupArgumentsLinkType.Other;
            }
        }
        #endregion
        #region utilities
        /// <summary>
        /// Returns null for null input, and for malformed or relative strings, which new Uri
        /// rejects with UriFormatException; the exception is logged as a warning.
        /// </summary>
        public static Uri GetUriFromString(string uri) {
            try {
                if (uri != null) return new Uri(uri);
            }
            catch (UriFormatException ex) {
                Logger.LogWarning($"Bad url format: {uri}{Environment.NewLine}{ex}");
            }
            return null;
        }


        /// <summary>
        /// A missing or unrecognised action gives Navigate. Like SkipUpdate, this needs Queries to
        /// be set.
        /// </summary>
        public NavigationPathAction NavigationAction() {
            var action = Queries.Get("action");
            switch (action) {
                case "open":
                    return NavigationPathAction.Open;
                case "upload":
                    return NavigationPathAction.Upload;
                default:
                    return NavigationPathAction.Navigate;
            }
        }
    #endregion
    }
}
