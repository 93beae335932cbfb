/*
 * Pairs a PunchStatus with its localized display name and an IsAllowed flag. Instances come only
 * from the static factories because the constructor is private.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class TaskStatus
    {
        /// <summary>
        /// The name is resolved once at construction, so a status without a case in GetName throws
        /// here.
        /// </summary>
        TaskStatus(PunchStatus status, bool isAllowed = true)
        {
            Status = status;
            IsAllowed = isAllowed;
            StatusName = GetName(status);
        }

        public static string GetName(PunchStatus status)
        {
            switch (status)
            {
                case PunchStatus.Open:
                    return Localization.Resources.IssueStatusOpen;
                case PunchStatus.Pending:
                    return Localization.Resources.IssueStatusPending;
                case PunchStatus.Closed:
                    return Localization.Resources.IssueStatusClosed;
                case PunchStatus.InReview:
                    return Localization.Resources.IssueStatusInReview;
                default:
                    // Any status outside the four handled cases throws NotImplementedException
                    // instead of returning a fallback name.
                    throw new NotImplementedException(string.Format("Unknown {0}  ({1})", nameof(PunchStatus), status));
            }
        }


        public PunchStatus Status { get; }
        public string StatusName { get; }
        public bool IsAllowed { get;  }

        public static TaskStatus Create(PunchStatus status)
        {
            return new TaskStatus(status);
        }

        public static TaskStatus CreateOpen()
        {
            return new TaskStatus(PunchStatus.Open);
        }

        public static TaskStatus CreatePending()
        {
            return new TaskStatus(PunchStatus.Pending);
        }

        public static TaskStatus CreateInReview()
        {
            return new TaskStatus(PunchStatus.InReview);
        }

        /// <summary>
        /// This is the only factory that lets the caller mark a status as not allowed; all others
        /// use the default of true.
        /// </summary>
        public static TaskStatus CreateClosed(bool isAllowed = true)
        {
            return new TaskStatus(PunchStatus.Closed, isAllowed);
        }
    }
}
