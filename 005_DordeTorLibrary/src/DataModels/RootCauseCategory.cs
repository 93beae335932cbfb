/*
 * A project-scoped root-cause category, mapped to database and wire types, that lists its root
 * causes from the project and derives a Status from them. The constructor builds that filtered,
 * name-ordered list. It then subscribes so that every list change, and every Status change of a
 * listed root cause, recomputes the category's Status.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbRootCauseCategory))]
    [WireType(typeof(WireRootCauseCategory))]
    public class RootCauseCategory : ProjectObject, IRootCauseItem
    {
        private string name;
        private User createdBy;
        private User deletedBy;
        private bool isDefault;
        private bool isDeleted;
        /// <summary>
        /// Assigned once in the constructor; it is a live view over the project's root causes, not
        /// a separate store.
        /// </summary>
        private readonly DerivedCollection<RootCause> rootCauses;
        private RootCauseStatus status;

        [DbProperty(nameof(DbRootCauseCategory.Name))]
        [WireProperty(nameof(WireRootCauseCategory.Name))]
        public string Name
        {
            get => name;
            set => name = value;
        }

        [DbProperty(nameof(DbRootCauseCategory.CreatedByUid))]
        [WireProperty(nameof(WireRootCauseCategory.CreatedByUid))]
        public User CreatedBy
        {
            get => createdBy;
            set => createdBy = value;
        }

        [DbProperty(nameof(DbRootCauseCategory.DeletedByUid))]
        [WireProperty(nameof(WireRootCauseCategory.DeletedByUid))]
        public User DeletedBy
        {
            get => deletedBy;
            set => deletedBy = value;
        }

        [DbProperty(nameof(DbRootCauseCategory.IsDefault))]
        [WireProperty(nameof(WireRootCauseCategory.IsDefault))]
        public bool IsDefault
        {
            get => isDefault;
            set => isDefault = value;
        }

        [DbProperty(nameof(DbRootCauseCategory.IsDeleted))]
        [WireProperty(nameof(WireRootCauseCategory.IsDeleted))]
        public bool IsDeleted
        {
            get => isDeleted;
            set => isDeleted = value;
        }

        public DerivedCollection<RootCause> RootCauses => rootCauses;
        public RootCauseStatus Status
        {
            get => status;
            // Has no Db or Wire attribute, so it is computed here rather than loaded; only the
            // constructor's subscription sets it.
            private set => status = value;
        }

        public RootCauseCategory(Project project) : base(project)
        {
            {
                // Keeps project root causes whose category Uid equals this category's Uid, sorted
                // by Name.
                rootCauses = project.RootCauses.DeriveFilter(x => x.Category.Uid == Uid).ChainOrder(x => x.Name);

                IDisposable anyStatusChangedDisposable = null;
                // StartWith runs the handler once immediately, so per-item subscriptions and
                // Status exist before any list change.
                RootCauses.Changed().StartWith(Unit.Default).Subscribe(() =>
                {
                    // Drops the previous per-item subscription so removed root causes stop
                    // affecting Status and existing ones are not subscribed twice.
                    anyStatusChangedDisposable?.Dispose();
                    anyStatusChangedDisposable = RootCauses.Select(x => x.WhenChanged(y => y.Status).ToUnit())
                        .Merge().StartWith(Unit.Default).Subscribe(() =>
                        {
                            // Active if any root cause is Active; otherwise Deleted, including
                            // when the list is empty, so one Active among three gives Active.
                            Status = RootCauses.Any(x => x.Status == RootCauseStatus.Active)
                                ? RootCauseStatus.Active
                                : RootCauseStatus.Deleted;
                        });
                });
            }
        }
    }
}
