/*
 * Holds one piece of user feedback for a project: its text, feedback type, client name and
 * version, source area, and references to a zip file and a file URL. It has no logic; callers
 * construct it with a project, then set whichever properties they need.
 */
using System.Diagnostics;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [DbUnpersisted]
    public class UserInitiatedFeedback : ProjectObject
    {
        /// <summary>
        /// DebuggerBrowsable(Never) hides every backing field from debugger views, so each value
        /// appears once, through its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _projectUid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _zipFile;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _text;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _client;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _clientVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserFeedbackType _feedbackType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sourceArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fileUrl;

        /// <summary>
        /// Every property is a plain pass-through with no validation, so null or empty values are
        /// stored as given.
        /// </summary>
        public string ProjectUid
        {
            get => _projectUid;
            set => _projectUid = value;
        }

        public string ZipFile
        {
            get => _zipFile;
            set => _zipFile = value;
        }

        public string Text
        {
            get => _text;
            set => _text = value;
        }

        public string Client
        {
            get => _client;
            set => _client = value;
        }

        public string ClientVersion
        {
            get => _clientVersion;
            set => _clientVersion = value;
        }

        public UserFeedbackType FeedbackType
        {
            get => _feedbackType;
            set => _feedbackType = value;
        }

        public string SourceArea
        {
            get => _sourceArea;
            set => _sourceArea = value;
        }

        /// <summary>
        /// This is the only property here whose WireProperty attribute gives an explicit name,
        /// "Data".
        /// </summary>
        [WireProperty("Data")]
        public string FileUrl
        {
            get => _fileUrl;
            set => _fileUrl = value;
        }

        /// <summary>
        /// This is the only constructor, so an instance cannot be created without a Project, which
        /// is passed to the ProjectObject base.
        /// </summary>
        public UserInitiatedFeedback(Project project) : base(project) { }
    }
}
